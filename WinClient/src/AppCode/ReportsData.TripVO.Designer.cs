namespace WinClient.AppCode {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ReportsData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReportsData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TripVODataTable : global::System.Data.TypedTableBase<TripVORow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _MID_AddressColumn {
                get {
                    return this._columnMID_Address;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _MID_FaxColumn {
                get {
                    return this._columnMID_Fax;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _MID_SiteColumn {
                get {
                    return this._columnMID_Site;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _MID_TawnColumn {
                get {
                    return this._columnMID_Tawn;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _MID_PhoneColumn {
                get {
                    return this._columnMID_Phone;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _RegionFrom_NumColumn {
                get {
                    return this._columnRegionFrom_Num;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _RegionFrom_NameColumn {
                get {
                    return this._columnRegionFrom_Name;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _RegionTo_NumColumn {
                get {
                    return this._columnRegionTo_Num;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _RegionTo_NameColumn {
                get {
                    return this._columnRegionTo_Name;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORow this[int index] {
                get {
                    return ((TripVORow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event TripVORowChangeEventHandler TripVORowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTripVORow(TripVORow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORow AddTripVORow(string Name, string Code, int Number, System.DateTime TripDate, decimal Quantity, decimal TripPrice, decimal DriverPrice, decimal TotalDriverPrice, decimal TotalBillPrice, string Note, string IsPosted, string InvoiceNumber, string ANa, string ENa, string CustomPropertyXml, string _MID_Code, string _COID_Code, string _EmpID_Code, string _UID_Code, string _MaterialId_Code, string _MID_Name, string _COID_Name, string _EmpID_Name, string _UID_Name, string _MaterialId_Name, string _Project_Code, string _Project_Number, string _Project_Name, string _EmpID_Num, string _MID_EMail, string _MID_Address, string _MID_Fax, string _MID_Site, string _MID_Tawn, string _MID_Phone, string _RegionFrom_Num, string _RegionFrom_Name, string _RegionTo_Num, string _RegionTo_Name) {
                TripVORow rowTripVORow = ((TripVORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        Code,
                        Number,
                        TripDate,
                        Quantity,
                        TripPrice,
                        DriverPrice,
                        TotalDriverPrice,
                        TotalBillPrice,
                        Note,
                        IsPosted,
                        InvoiceNumber,
                        ANa,
                        ENa,
                        CustomPropertyXml,
                        _MID_Code,
                        _COID_Code,
                        _EmpID_Code,
                        _UID_Code,
                        _MaterialId_Code,
                        _MID_Name,
                        _COID_Name,
                        _EmpID_Name,
                        _UID_Name,
                        _MaterialId_Name,
                        _Project_Code,
                        _Project_Number,
                        _Project_Name,
                        _EmpID_Num,
                        _MID_EMail,
                        _MID_Address,
                        _MID_Fax,
                        _MID_Site,
                        _MID_Tawn,
                        _MID_Phone,
                        _RegionFrom_Num,
                        _RegionFrom_Name,
                        _RegionTo_Num,
                        _RegionTo_Name};
                rowTripVORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTripVORow);
                return rowTripVORow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORow FindById(int Id) {
                return ((TripVORow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TripVODataTable cln = ((TripVODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TripVODataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnName = base.Columns["Name"];
                this.columnCode = base.Columns["Code"];
                this.columnNumber = base.Columns["Number"];
                this.columnTripDate = base.Columns["TripDate"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnTripPrice = base.Columns["TripPrice"];
                this.columnDriverPrice = base.Columns["DriverPrice"];
                this.columnTotalDriverPrice = base.Columns["TotalDriverPrice"];
                this.columnTotalBillPrice = base.Columns["TotalBillPrice"];
                this.columnNote = base.Columns["Note"];
                this.columnIsPosted = base.Columns["IsPosted"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnANa = base.Columns["ANa"];
                this.columnENa = base.Columns["ENa"];
                this.columnCustomPropertyXml = base.Columns["CustomPropertyXml"];
                this._columnMID_Code = base.Columns["MID.Code"];
                this._columnCOID_Code = base.Columns["COID.Code"];
                this._columnEmpID_Code = base.Columns["EmpID.Code"];
                this._columnUID_Code = base.Columns["UID.Code"];
                this._columnMaterialId_Code = base.Columns["MaterialId.Code"];
                this._columnMID_Name = base.Columns["MID.Name"];
                this._columnCOID_Name = base.Columns["COID.Name"];
                this._columnEmpID_Name = base.Columns["EmpID.Name"];
                this._columnUID_Name = base.Columns["UID.Name"];
                this._columnMaterialId_Name = base.Columns["MaterialId.Name"];
                this._columnProject_Code = base.Columns["Project.Code"];
                this._columnProject_Number = base.Columns["Project.Number"];
                this._columnProject_Name = base.Columns["Project.Name"];
                this._columnEmpID_Num = base.Columns["EmpID.Num"];
                this._columnMID_EMail = base.Columns["MID.EMail"];
                this._columnMID_Address = base.Columns["MID.Address"];
                this._columnMID_Fax = base.Columns["MID.Fax"];
                this._columnMID_Site = base.Columns["MID.Site"];
                this._columnMID_Tawn = base.Columns["MID.Tawn"];
                this._columnMID_Phone = base.Columns["MID.Phone"];
                this._columnRegionFrom_Num = base.Columns["RegionFrom.Num"];
                this._columnRegionFrom_Name = base.Columns["RegionFrom.Name"];
                this._columnRegionTo_Num = base.Columns["RegionTo.Num"];
                this._columnRegionTo_Name = base.Columns["RegionTo.Name"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnTripDate = new global::System.Data.DataColumn("TripDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripDate);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnTripPrice = new global::System.Data.DataColumn("TripPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripPrice);
                this.columnDriverPrice = new global::System.Data.DataColumn("DriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverPrice);
                this.columnTotalDriverPrice = new global::System.Data.DataColumn("TotalDriverPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDriverPrice);
                this.columnTotalBillPrice = new global::System.Data.DataColumn("TotalBillPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBillPrice);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnIsPosted = new global::System.Data.DataColumn("IsPosted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPosted);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnANa = new global::System.Data.DataColumn("ANa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANa);
                this.columnENa = new global::System.Data.DataColumn("ENa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENa);
                this.columnCustomPropertyXml = new global::System.Data.DataColumn("CustomPropertyXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPropertyXml);
                this._columnMID_Code = new global::System.Data.DataColumn("MID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Code");
                this._columnMID_Code.ExtendedProperties.Add("Generator_UserColumnName", "MID.Code");
                base.Columns.Add(this._columnMID_Code);
                this._columnCOID_Code = new global::System.Data.DataColumn("COID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCOID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCOID_Code");
                this._columnCOID_Code.ExtendedProperties.Add("Generator_UserColumnName", "COID.Code");
                base.Columns.Add(this._columnCOID_Code);
                this._columnEmpID_Code = new global::System.Data.DataColumn("EmpID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Code");
                this._columnEmpID_Code.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Code");
                base.Columns.Add(this._columnEmpID_Code);
                this._columnUID_Code = new global::System.Data.DataColumn("UID.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnUID_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnUID_Code");
                this._columnUID_Code.ExtendedProperties.Add("Generator_UserColumnName", "UID.Code");
                base.Columns.Add(this._columnUID_Code);
                this._columnMaterialId_Code = new global::System.Data.DataColumn("MaterialId.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMaterialId_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMaterialId_Code");
                this._columnMaterialId_Code.ExtendedProperties.Add("Generator_UserColumnName", "MaterialId.Code");
                base.Columns.Add(this._columnMaterialId_Code);
                this._columnMID_Name = new global::System.Data.DataColumn("MID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Name");
                this._columnMID_Name.ExtendedProperties.Add("Generator_UserColumnName", "MID.Name");
                base.Columns.Add(this._columnMID_Name);
                this._columnCOID_Name = new global::System.Data.DataColumn("COID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCOID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCOID_Name");
                this._columnCOID_Name.ExtendedProperties.Add("Generator_UserColumnName", "COID.Name");
                base.Columns.Add(this._columnCOID_Name);
                this._columnEmpID_Name = new global::System.Data.DataColumn("EmpID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Name");
                this._columnEmpID_Name.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Name");
                base.Columns.Add(this._columnEmpID_Name);
                this._columnUID_Name = new global::System.Data.DataColumn("UID.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnUID_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnUID_Name");
                this._columnUID_Name.ExtendedProperties.Add("Generator_UserColumnName", "UID.Name");
                base.Columns.Add(this._columnUID_Name);
                this._columnMaterialId_Name = new global::System.Data.DataColumn("MaterialId.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMaterialId_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMaterialId_Name");
                this._columnMaterialId_Name.ExtendedProperties.Add("Generator_UserColumnName", "MaterialId.Name");
                base.Columns.Add(this._columnMaterialId_Name);
                this._columnProject_Code = new global::System.Data.DataColumn("Project.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Code");
                this._columnProject_Code.ExtendedProperties.Add("Generator_UserColumnName", "Project.Code");
                base.Columns.Add(this._columnProject_Code);
                this._columnProject_Number = new global::System.Data.DataColumn("Project.Number", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Number.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Number");
                this._columnProject_Number.ExtendedProperties.Add("Generator_UserColumnName", "Project.Number");
                base.Columns.Add(this._columnProject_Number);
                this._columnProject_Name = new global::System.Data.DataColumn("Project.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Name");
                this._columnProject_Name.ExtendedProperties.Add("Generator_UserColumnName", "Project.Name");
                base.Columns.Add(this._columnProject_Name);
                this._columnEmpID_Num = new global::System.Data.DataColumn("EmpID.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmpID_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmpID_Num");
                this._columnEmpID_Num.ExtendedProperties.Add("Generator_UserColumnName", "EmpID.Num");
                base.Columns.Add(this._columnEmpID_Num);
                this._columnMID_EMail = new global::System.Data.DataColumn("MID.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_EMail.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_EMail");
                this._columnMID_EMail.ExtendedProperties.Add("Generator_UserColumnName", "MID.EMail");
                base.Columns.Add(this._columnMID_EMail);
                this._columnMID_Address = new global::System.Data.DataColumn("MID.Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Address");
                this._columnMID_Address.ExtendedProperties.Add("Generator_UserColumnName", "MID.Address");
                base.Columns.Add(this._columnMID_Address);
                this._columnMID_Fax = new global::System.Data.DataColumn("MID.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Fax.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Fax");
                this._columnMID_Fax.ExtendedProperties.Add("Generator_UserColumnName", "MID.Fax");
                base.Columns.Add(this._columnMID_Fax);
                this._columnMID_Site = new global::System.Data.DataColumn("MID.Site", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Site.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Site");
                this._columnMID_Site.ExtendedProperties.Add("Generator_UserColumnName", "MID.Site");
                base.Columns.Add(this._columnMID_Site);
                this._columnMID_Tawn = new global::System.Data.DataColumn("MID.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Tawn.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Tawn");
                this._columnMID_Tawn.ExtendedProperties.Add("Generator_UserColumnName", "MID.Tawn");
                base.Columns.Add(this._columnMID_Tawn);
                this._columnMID_Phone = new global::System.Data.DataColumn("MID.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnMID_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnMID_Phone");
                this._columnMID_Phone.ExtendedProperties.Add("Generator_UserColumnName", "MID.Phone");
                base.Columns.Add(this._columnMID_Phone);
                this._columnRegionFrom_Num = new global::System.Data.DataColumn("RegionFrom.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionFrom_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionFrom_Num");
                this._columnRegionFrom_Num.ExtendedProperties.Add("Generator_UserColumnName", "RegionFrom.Num");
                base.Columns.Add(this._columnRegionFrom_Num);
                this._columnRegionFrom_Name = new global::System.Data.DataColumn("RegionFrom.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionFrom_Name");
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionFrom.Name");
                base.Columns.Add(this._columnRegionFrom_Name);
                this._columnRegionTo_Num = new global::System.Data.DataColumn("RegionTo.Num", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionTo_Num.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionTo_Num");
                this._columnRegionTo_Num.ExtendedProperties.Add("Generator_UserColumnName", "RegionTo.Num");
                base.Columns.Add(this._columnRegionTo_Num);
                this._columnRegionTo_Name = new global::System.Data.DataColumn("RegionTo.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionTo_Name");
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionTo.Name");
                base.Columns.Add(this._columnRegionTo_Name);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnCode.MaxLength = 150;
                this.columnNote.MaxLength = 255;
                this.columnInvoiceNumber.MaxLength = 255;
                this.columnANa.MaxLength = 150;
                this.columnENa.MaxLength = 150;
                this.columnCustomPropertyXml.MaxLength = 2147483647;
                this._columnMID_Code.Caption = "MID";
                this._columnCOID_Code.Caption = "COID";
                this._columnEmpID_Code.Caption = "EmpID";
                this._columnUID_Code.Caption = "UID";
                this._columnMaterialId_Code.Caption = "MaterialId";
                this._columnProject_Code.Caption = "Project";
                this._columnProject_Number.Caption = "Project";
                this._columnMID_EMail.Caption = "MID.Phone";
                this._columnMID_Address.Caption = "MID.Phone";
                this._columnMID_Fax.Caption = "MID.Phone";
                this._columnMID_Site.Caption = "MID.Phone";
                this._columnMID_Tawn.Caption = "MID.Phone";
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORow NewTripVORow() {
                return ((TripVORow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripVORow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TripVORow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TripVORowChanged != null)) {
                    this.TripVORowChanged(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
        }
    }
}
