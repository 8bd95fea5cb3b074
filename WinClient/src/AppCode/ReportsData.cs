/*
 * The main part of the typed DataSet ReportsData, which the print handlers fill through
 * ReporterBase.SetData and hand to the report viewer. ReportsData.TripVO.Designer.cs holds the
 * TripVO table and ReportsData.TripInvoiceDetailsVO.Designer.cs the columns of the
 * TripInvoiceDetailsVO table; this part holds the
 * DataSet itself (its tables and their properties), the column fields and constructors those two
 * tables lack, their row and row-change event types, and the whole TripSearchOption, TripInvoiceVO
 * and ProjectVO tables. Every column name is a property path of the object put in the table (for
 * example "Customer.Name"); a "<column>_word" column receives the amount of <column> in words.
 * Constraints are not enforced, because the rows of unsaved objects all carry Id 0.
 */
#pragma warning disable 1591

namespace WinClient.AppCode {
    
    
    public partial class ReportsData : global::System.Data.DataSet {
        
        /// <summary>
        /// Each of the five table fields caches one table of Tables so the typed properties can
        /// return it without a name lookup. InitClass creates and adds them, and InitVars re-reads
        /// them from Tables by name. A field and the table under that name in Tables must stay the
        /// same object, or the property returns a table the dataset no longer holds.
        /// </summary>
        private TripVODataTable tableTripVO;
        
        /// <summary>
        /// Holds the TripSearchOption table. InitClass sets it in a new dataset and InitVars in a
        /// copy; after InitVars it is null if Tables holds no table named "TripSearchOption".
        /// </summary>
        private TripSearchOptionDataTable tableTripSearchOption;
        
        /// <summary>
        /// Holds the TripInvoiceVO table, whose Id column is its primary key. It is set the same
        /// way as the other table fields.
        /// </summary>
        private TripInvoiceVODataTable tableTripInvoiceVO;
        
        /// <summary>
        /// Holds the TripInvoiceDetailsVO table. InitVars finds it by the fixed name
        /// "TripInvoiceDetailsVO", so renaming that table without changing the lookup string leaves
        /// this field null after a Clone.
        /// </summary>
        private TripInvoiceDetailsVODataTable tableTripInvoiceDetailsVO;
        
        /// <summary>
        /// Holds the ProjectVO table. InitClass adds it last of the five, so it sits at index 4 of
        /// Tables.
        /// </summary>
        private ProjectVODataTable tableProjectVO;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReportsData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking up Tables["TripVO"], so it is right only
        /// while InitClass or InitVars has set the field. Browsable(false) keeps the table out of
        /// the property grid, while the Content visibility lets a designer serialize what the table
        /// holds.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripVODataTable TripVO {
            get {
                return this.tableTripVO;
            }
        }
        
        /// <summary>
        /// A direct read of the field set by InitClass or InitVars, with no lookup and no null
        /// check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripSearchOptionDataTable TripSearchOption {
            get {
                return this.tableTripSearchOption;
            }
        }
        
        /// <summary>
        /// Returns the TripInvoiceVO field as it stands; it is null only if InitVars found no table
        /// of that name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripInvoiceVODataTable TripInvoiceVO {
            get {
                return this.tableTripInvoiceVO;
            }
        }
        
        /// <summary>
        /// Returns the TripInvoiceDetailsVO field unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TripInvoiceDetailsVODataTable TripInvoiceDetailsVO {
            get {
                return this.tableTripInvoiceDetailsVO;
            }
        }
        
        /// <summary>
        /// Returns the ProjectVO field unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectVODataTable ProjectVO {
            get {
                return this.tableProjectVO;
            }
        }
        
        /// <summary>
        /// Copies the schema but not the rows. The copy's table fields are then re-read by name
        /// through InitVars, so its typed properties return the copy's own tables and not tables it
        /// does not hold.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The result of base.Clone is a ReportsData, so this cast holds; the copy carries
            // copies of this dataset's tables with no rows in them.
            ReportsData cln = ((ReportsData)(base.Clone()));
            // If this step were skipped, the copy's properties could hand out tables that are not
            // in the copy's Tables collection.
            cln.InitVars();
            return cln;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks each table up by the name its constructor gave it. A missing name makes the
            // indexer return null, and the cast of null gives a null field. A table that exists
            // under the name but is not of the typed class makes the cast throw
            // InvalidCastException.
            this.tableTripVO = ((TripVODataTable)(base.Tables["TripVO"]));
            this.tableTripSearchOption = ((TripSearchOptionDataTable)(base.Tables["TripSearchOption"]));
            this.tableTripInvoiceVO = ((TripInvoiceVODataTable)(base.Tables["TripInvoiceVO"]));
            this.tableTripInvoiceDetailsVO = ((TripInvoiceDetailsVODataTable)(base.Tables["TripInvoiceDetailsVO"]));
            this.tableProjectVO = ((ProjectVODataTable)(base.Tables["ProjectVO"]));
            // The TripVO table's own InitVars runs only when that table was found. The null check
            // keeps a dataset without a "TripVO" table from throwing NullReferenceException here.
            if ((this.tableTripVO != null)) {
                this.tableTripVO.InitVars();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the name of the root element when the dataset is written as XML.
            this.DataSetName = "ReportsData";
            // The empty Prefix and the Namespace value are put on the dataset's XML by WriteXml
            // and WriteXmlSchema. Changing them changes the XML this dataset writes and what it
            // expects when reading XML back against the same schema.
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReportsData.xsd";
            // Checks are turned off before any table is added, so the unique primary-key
            // constraints on the Id columns of TripInvoiceVO and ProjectVO are not checked while
            // rows are loaded, and several rows may share one Id. Setting this property back to
            // true while such rows are present throws ConstraintException.
            this.EnforceConstraints = false;
            // Each table is built completely by its own constructor (name, columns and
            // constraints) before it is added. So it enters Tables already carrying the name that
            // InitVars later looks up.
            this.tableTripVO = new TripVODataTable();
            base.Tables.Add(this.tableTripVO);
            this.tableTripSearchOption = new TripSearchOptionDataTable();
            base.Tables.Add(this.tableTripSearchOption);
            this.tableTripInvoiceVO = new TripInvoiceVODataTable();
            base.Tables.Add(this.tableTripInvoiceVO);
            this.tableTripInvoiceDetailsVO = new TripInvoiceDetailsVODataTable();
            base.Tables.Add(this.tableTripInvoiceDetailsVO);
            this.tableProjectVO = new ProjectVODataTable();
            base.Tables.Add(this.tableProjectVO);
        }
        
        /// <summary>
        /// Signature for the typed TripVO row events raised below. The sender is the
        /// TripVODataTable, and the argument carries the row, already cast to TripVORow, together
        /// with its DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void TripVORowChangeEventHandler(object sender, TripVORowChangeEvent e);
        
        public partial class TripVODataTable {
            
            /// <summary>
            /// Column fields of TripVO. Each holds the DataColumn object for one column of the
            /// table, so code can reach the column without a lookup by name.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnTripDate;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnTripPrice;
            
            private global::System.Data.DataColumn columnDriverPrice;
            
            private global::System.Data.DataColumn columnTotalDriverPrice;
            
            private global::System.Data.DataColumn columnTotalBillPrice;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnIsPosted;
            
            private global::System.Data.DataColumn columnInvoiceNumber;
            
            private global::System.Data.DataColumn columnANa;
            
            private global::System.Data.DataColumn columnENa;
            
            private global::System.Data.DataColumn columnCustomPropertyXml;
            
            /// <summary>
            /// Fields from here on carry a leading underscore. In TripSearchOption, TripInvoiceVO
            /// and ProjectVO such a field stands for a column whose name contains a dot:
            /// _columnCustomer_Name stands for "Customer.Name", with the dot turned into an
            /// underscore in the field name.
            /// </summary>
            private global::System.Data.DataColumn _columnMID_Code;
            
            private global::System.Data.DataColumn _columnCOID_Code;
            
            private global::System.Data.DataColumn _columnEmpID_Code;
            
            private global::System.Data.DataColumn _columnUID_Code;
            
            private global::System.Data.DataColumn _columnMaterialId_Code;
            
            private global::System.Data.DataColumn _columnMID_Name;
            
            private global::System.Data.DataColumn _columnCOID_Name;
            
            private global::System.Data.DataColumn _columnEmpID_Name;
            
            private global::System.Data.DataColumn _columnUID_Name;
            
            private global::System.Data.DataColumn _columnMaterialId_Name;
            
            private global::System.Data.DataColumn _columnProject_Code;
            
            private global::System.Data.DataColumn _columnProject_Number;
            
            private global::System.Data.DataColumn _columnProject_Name;
            
            private global::System.Data.DataColumn _columnEmpID_Num;
            
            private global::System.Data.DataColumn _columnMID_EMail;
            
            private global::System.Data.DataColumn _columnMID_Address;
            
            private global::System.Data.DataColumn _columnMID_Fax;
            
            private global::System.Data.DataColumn _columnMID_Site;
            
            private global::System.Data.DataColumn _columnMID_Tawn;
            
            private global::System.Data.DataColumn _columnMID_Phone;
            
            private global::System.Data.DataColumn _columnRegionFrom_Num;
            
            private global::System.Data.DataColumn _columnRegionFrom_Name;
            
            private global::System.Data.DataColumn _columnRegionTo_Num;
            
            private global::System.Data.DataColumn _columnRegionTo_Name;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVODataTable() {
                this.TableName = "TripVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // The event is raised only if at least one handler is attached. Without the check,
                // an event with no subscribers would throw NullReferenceException.
                if ((this.TripVORowChanging != null)) {
                    // The cast to TripVORow expects every row of this table to be a TripVORow; a
                    // row of another class would throw InvalidCastException before any handler
                    // runs. e.Action is passed on unchanged, so handlers can tell an add from a
                    // change or a commit.
                    this.TripVORowChanging(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TripVORowDeleted != null)) {
                    this.TripVORowDeleted(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TripVORowDeleting != null)) {
                    this.TripVORowDeleting(this, new TripVORowChangeEvent(((TripVORow)(e.Row)), e.Action));
                }
            }
        }
        
        public partial class TripInvoiceDetailsVODataTable {
            
            /// <summary>
            /// Column fields of TripInvoiceDetailsVO. Apart from Id and CustomPropertyXml, each
            /// field stands for a column read from a nested object and is grouped by the object
            /// named in the field: Trip fields first, then TripInvoice fields, then two more Trip
            /// fields at the end.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnCustomPropertyXml;
            
            private global::System.Data.DataColumn _columnTrip_Code;
            
            private global::System.Data.DataColumn _columnTrip_Name;
            
            private global::System.Data.DataColumn _columnTrip_Number;
            
            private global::System.Data.DataColumn _columnTrip_TripDate;
            
            private global::System.Data.DataColumn _columnTrip_Quantity;
            
            private global::System.Data.DataColumn _columnTrip_TripPrice;
            
            private global::System.Data.DataColumn _columnTrip_DriverPrice;
            
            private global::System.Data.DataColumn _columnTrip_TotalDriverPrice;
            
            private global::System.Data.DataColumn _columnTrip_RegionFrom_Num;
            
            private global::System.Data.DataColumn _columnTrip_RegionFrom_Name;
            
            private global::System.Data.DataColumn _columnTrip_RegionTo_Num;
            
            private global::System.Data.DataColumn _columnTrip_RegionTo_Name;
            
            private global::System.Data.DataColumn _columnTrip_TotalBillPrice;
            
            private global::System.Data.DataColumn _columnTrip_Note;
            
            private global::System.Data.DataColumn _columnTrip_IsPosted;
            
            private global::System.Data.DataColumn _columnTrip_InvoiceNumber;
            
            private global::System.Data.DataColumn _columnTrip_MID_Code;
            
            private global::System.Data.DataColumn _columnTrip_MID_EMail;
            
            private global::System.Data.DataColumn _columnTrip_MID_Address;
            
            private global::System.Data.DataColumn _columnTrip_MID_Fax;
            
            private global::System.Data.DataColumn _columnTrip_MID_Site;
            
            private global::System.Data.DataColumn _columnTrip_MID_Tawn;
            
            private global::System.Data.DataColumn _columnTrip_MID_Phone;
            
            private global::System.Data.DataColumn _columnTrip_MID_Name;
            
            private global::System.Data.DataColumn _columnTrip_COID_Code;
            
            private global::System.Data.DataColumn _columnTrip_COID_Name;
            
            private global::System.Data.DataColumn _columnTrip_EmpID_Code;
            
            private global::System.Data.DataColumn _columnTrip_EmpID_Name;
            
            private global::System.Data.DataColumn _columnTrip_UID_Code;
            
            private global::System.Data.DataColumn _columnTrip_UID_Name;
            
            private global::System.Data.DataColumn _columnTrip_MaterialId_Code;
            
            private global::System.Data.DataColumn _columnTrip_MaterialId_Name;
            
            /// <summary>
            /// The TripInvoice group carries the same kinds of values as the TripInvoiceVO table
            /// (Code, Number, InvoiceDate, Note, the Customer and SaleInvoice fields). Each detail
            /// row therefore holds its invoice's values next to its trip's values.
            /// </summary>
            private global::System.Data.DataColumn _columnTripInvoice_Code;
            
            private global::System.Data.DataColumn _columnTripInvoice_Number;
            
            private global::System.Data.DataColumn _columnTripInvoice_InvoiceDate;
            
            private global::System.Data.DataColumn _columnTripInvoice_Note;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_MNo;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Phone;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Address;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Site;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Tawn;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Fax;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_EMail;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Code;
            
            private global::System.Data.DataColumn _columnTripInvoice_Customer_Name;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_INum;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_IDate;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_IDoc;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_HowBill;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_MatTotal;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_MatCnt;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_Total;
            
            private global::System.Data.DataColumn _columnTripInvoice_SaleInvoice_UserName;
            
            private global::System.Data.DataColumn _columnTrip_EmpID_Num;
            
            private global::System.Data.DataColumn _columnTrip_MatMovesNote;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripInvoiceDetailsVODataTable() {
                this.TableName = "TripInvoiceDetailsVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TripInvoiceDetailsVODataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripInvoiceDetailsVORow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TripInvoiceDetailsVORow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TripSearchOptionDataTable : global::System.Data.TypedTableBase<TripSearchOptionRow> {
            
            /// <summary>
            /// From and To are DateTime columns. A value never set is DBNull, not
            /// DateTime.MinValue, so report expressions that format them have to handle the empty
            /// case.
            /// </summary>
            private global::System.Data.DataColumn columnFrom;
            
            private global::System.Data.DataColumn columnTo;
            
            /// <summary>
            /// Code is a string column, while FromCode and ToCode below are Int32. The three are
            /// independent columns, and nothing in the table keeps them consistent with one
            /// another.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnFromCode;
            
            private global::System.Data.DataColumn columnToCode;
            
            /// <summary>
            /// The field name and the column name differ: this field holds the column named
            /// "Customer.Name". A leading underscore marks such fields, and the dot becomes an
            /// underscore.
            /// </summary>
            private global::System.Data.DataColumn _columnCustomer_Name;
            
            private global::System.Data.DataColumn _columnCar_Name;
            
            private global::System.Data.DataColumn _columnEmployee_Name;
            
            private global::System.Data.DataColumn _columnTrip_Name;
            
            private global::System.Data.DataColumn _columnProject_Name;
            
            private global::System.Data.DataColumn _columnRegionFrom_Name;
            
            private global::System.Data.DataColumn _columnRegionTo_Name;
            
            private global::System.Data.DataColumn _columnProperty_Name;
            
            /// <summary>
            /// InvoicePostStatus and isAccountPosted are both typed as string, not bool, so
            /// whatever fills them decides the text the report shows.
            /// </summary>
            private global::System.Data.DataColumn columnInvoicePostStatus;
            
            /// <summary>
            /// The column name starts with a lower-case letter, "isAccountPosted". Columns lookups
            /// by name ignore case when the name is not ambiguous, but the XML written from the
            /// dataset uses the exact spelling.
            /// </summary>
            private global::System.Data.DataColumn columnisAccountPosted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripSearchOptionDataTable() {
                this.TableName = "TripSearchOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TripSearchOptionDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The arguments are the column name, its data type, a null expression so the
                // column stores values instead of computing them, and MappingType.Element so the
                // column is written as an XML element.
                this.columnFrom = new global::System.Data.DataColumn("From", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrom);
                this.columnTo = new global::System.Data.DataColumn("To", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTo);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                // FromCode stores Int32. Setting a value that cannot be converted to Int32 on a
                // row throws ArgumentException at the moment it is set.
                this.columnFromCode = new global::System.Data.DataColumn("FromCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromCode);
                this.columnToCode = new global::System.Data.DataColumn("ToCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToCode);
                // A column name with a dot works for Columns["Customer.Name"] lookups. In a
                // DataColumn.Expression, a Select filter or a sort string, however, it must be
                // written in square brackets, [Customer.Name], because a bare dot is not part of a
                // plain column name there.
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                // The two extended properties record the field name and the column name as given.
                // Nothing here reads them back.
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Name");
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Name");
                base.Columns.Add(this._columnCustomer_Name);
                this._columnCar_Name = new global::System.Data.DataColumn("Car.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCar_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCar_Name");
                this._columnCar_Name.ExtendedProperties.Add("Generator_UserColumnName", "Car.Name");
                base.Columns.Add(this._columnCar_Name);
                this._columnEmployee_Name = new global::System.Data.DataColumn("Employee.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnEmployee_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnEmployee_Name");
                this._columnEmployee_Name.ExtendedProperties.Add("Generator_UserColumnName", "Employee.Name");
                base.Columns.Add(this._columnEmployee_Name);
                this._columnTrip_Name = new global::System.Data.DataColumn("Trip.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTrip_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTrip_Name");
                this._columnTrip_Name.ExtendedProperties.Add("Generator_UserColumnName", "Trip.Name");
                base.Columns.Add(this._columnTrip_Name);
                this._columnProject_Name = new global::System.Data.DataColumn("Project.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProject_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProject_Name");
                this._columnProject_Name.ExtendedProperties.Add("Generator_UserColumnName", "Project.Name");
                base.Columns.Add(this._columnProject_Name);
                this._columnRegionFrom_Name = new global::System.Data.DataColumn("RegionFrom.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionFrom_Name");
                this._columnRegionFrom_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionFrom.Name");
                base.Columns.Add(this._columnRegionFrom_Name);
                this._columnRegionTo_Name = new global::System.Data.DataColumn("RegionTo.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnRegionTo_Name");
                this._columnRegionTo_Name.ExtendedProperties.Add("Generator_UserColumnName", "RegionTo.Name");
                base.Columns.Add(this._columnRegionTo_Name);
                this._columnProperty_Name = new global::System.Data.DataColumn("Property.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnProperty_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnProperty_Name");
                this._columnProperty_Name.ExtendedProperties.Add("Generator_UserColumnName", "Property.Name");
                base.Columns.Add(this._columnProperty_Name);
                this.columnInvoicePostStatus = new global::System.Data.DataColumn("InvoicePostStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicePostStatus);
                this.columnisAccountPosted = new global::System.Data.DataColumn("isAccountPosted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisAccountPosted);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripSearchOptionRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TripSearchOptionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TripInvoiceVODataTable : global::System.Data.TypedTableBase<TripInvoiceVORow> {
            
            /// <summary>
            /// Column fields of TripInvoiceVO, 29 in all: Id, the invoice's own values, nine
            /// Customer and eight SaleInvoice columns, three decimal sums and their three word
            /// forms.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnCustomPropertyXml;
            
            private global::System.Data.DataColumn _columnCustomer_Code;
            
            private global::System.Data.DataColumn _columnCustomer_Name;
            
            private global::System.Data.DataColumn _columnCustomer_MNo;
            
            private global::System.Data.DataColumn _columnCustomer_Phone;
            
            private global::System.Data.DataColumn _columnCustomer_Address;
            
            private global::System.Data.DataColumn _columnCustomer_Site;
            
            private global::System.Data.DataColumn _columnCustomer_Tawn;
            
            private global::System.Data.DataColumn _columnCustomer_Fax;
            
            private global::System.Data.DataColumn _columnCustomer_EMail;
            
            private global::System.Data.DataColumn _columnSaleInvoice_INum;
            
            private global::System.Data.DataColumn _columnSaleInvoice_IDate;
            
            private global::System.Data.DataColumn _columnSaleInvoice_IDoc;
            
            private global::System.Data.DataColumn _columnSaleInvoice_HowBill;
            
            private global::System.Data.DataColumn _columnSaleInvoice_MatTotal;
            
            private global::System.Data.DataColumn _columnSaleInvoice_MatCnt;
            
            private global::System.Data.DataColumn _columnSaleInvoice_Total;
            
            private global::System.Data.DataColumn _columnSaleInvoice_UserName;
            
            /// <summary>
            /// The three sums are decimal columns with no expression, so nothing in the table adds
            /// them up from detail rows. Whoever fills the row supplies each total.
            /// </summary>
            private global::System.Data.DataColumn columnTripPriceSum;
            
            private global::System.Data.DataColumn columnDriverPriceSum;
            
            private global::System.Data.DataColumn columnBillPriceSum;
            
            /// <summary>
            /// Each _word column is a plain string that does not depend on its sum. Changing
            /// TripPriceSum later leaves TripPriceSum_word showing the old amount until it is set
            /// again.
            /// </summary>
            private global::System.Data.DataColumn columnTripPriceSum_word;
            
            private global::System.Data.DataColumn columnDriverPriceSum_word;
            
            private global::System.Data.DataColumn columnBillPriceSum_word;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripInvoiceVODataTable() {
                this.TableName = "TripInvoiceVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TripInvoiceVODataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnCustomPropertyXml = new global::System.Data.DataColumn("CustomPropertyXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPropertyXml);
                this._columnCustomer_Code = new global::System.Data.DataColumn("Customer.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Code");
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Code");
                base.Columns.Add(this._columnCustomer_Code);
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Name");
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Name");
                base.Columns.Add(this._columnCustomer_Name);
                this._columnCustomer_MNo = new global::System.Data.DataColumn("Customer.MNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_MNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_MNo");
                this._columnCustomer_MNo.ExtendedProperties.Add("Generator_UserColumnName", "Customer.MNo");
                base.Columns.Add(this._columnCustomer_MNo);
                this._columnCustomer_Phone = new global::System.Data.DataColumn("Customer.Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Phone");
                this._columnCustomer_Phone.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Phone");
                base.Columns.Add(this._columnCustomer_Phone);
                this._columnCustomer_Address = new global::System.Data.DataColumn("Customer.Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Address");
                this._columnCustomer_Address.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Address");
                base.Columns.Add(this._columnCustomer_Address);
                this._columnCustomer_Site = new global::System.Data.DataColumn("Customer.Site", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Site.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Site");
                this._columnCustomer_Site.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Site");
                base.Columns.Add(this._columnCustomer_Site);
                this._columnCustomer_Tawn = new global::System.Data.DataColumn("Customer.Tawn", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Tawn.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Tawn");
                this._columnCustomer_Tawn.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Tawn");
                base.Columns.Add(this._columnCustomer_Tawn);
                this._columnCustomer_Fax = new global::System.Data.DataColumn("Customer.Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Fax.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Fax");
                this._columnCustomer_Fax.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Fax");
                base.Columns.Add(this._columnCustomer_Fax);
                this._columnCustomer_EMail = new global::System.Data.DataColumn("Customer.EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_EMail.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_EMail");
                this._columnCustomer_EMail.ExtendedProperties.Add("Generator_UserColumnName", "Customer.EMail");
                base.Columns.Add(this._columnCustomer_EMail);
                this._columnSaleInvoice_INum = new global::System.Data.DataColumn("SaleInvoice.INum", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_INum.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_INum");
                this._columnSaleInvoice_INum.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.INum");
                base.Columns.Add(this._columnSaleInvoice_INum);
                this._columnSaleInvoice_IDate = new global::System.Data.DataColumn("SaleInvoice.IDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_IDate.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_IDate");
                this._columnSaleInvoice_IDate.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.IDate");
                base.Columns.Add(this._columnSaleInvoice_IDate);
                this._columnSaleInvoice_IDoc = new global::System.Data.DataColumn("SaleInvoice.IDoc", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_IDoc.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_IDoc");
                this._columnSaleInvoice_IDoc.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.IDoc");
                base.Columns.Add(this._columnSaleInvoice_IDoc);
                this._columnSaleInvoice_HowBill = new global::System.Data.DataColumn("SaleInvoice.HowBill", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_HowBill.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_HowBill");
                this._columnSaleInvoice_HowBill.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.HowBill");
                base.Columns.Add(this._columnSaleInvoice_HowBill);
                // MatTotal and Total are decimal and MatCnt is Int32. These three are the only
                // numeric SaleInvoice columns; IDate is a date, and the rest are text.
                this._columnSaleInvoice_MatTotal = new global::System.Data.DataColumn("SaleInvoice.MatTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_MatTotal.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_MatTotal");
                this._columnSaleInvoice_MatTotal.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.MatTotal");
                base.Columns.Add(this._columnSaleInvoice_MatTotal);
                this._columnSaleInvoice_MatCnt = new global::System.Data.DataColumn("SaleInvoice.MatCnt", typeof(int), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_MatCnt.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_MatCnt");
                this._columnSaleInvoice_MatCnt.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.MatCnt");
                base.Columns.Add(this._columnSaleInvoice_MatCnt);
                this._columnSaleInvoice_Total = new global::System.Data.DataColumn("SaleInvoice.Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_Total.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_Total");
                this._columnSaleInvoice_Total.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.Total");
                base.Columns.Add(this._columnSaleInvoice_Total);
                this._columnSaleInvoice_UserName = new global::System.Data.DataColumn("SaleInvoice.UserName", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnSaleInvoice_UserName.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnSaleInvoice_UserName");
                this._columnSaleInvoice_UserName.ExtendedProperties.Add("Generator_UserColumnName", "SaleInvoice.UserName");
                base.Columns.Add(this._columnSaleInvoice_UserName);
                this.columnTripPriceSum = new global::System.Data.DataColumn("TripPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripPriceSum);
                this.columnDriverPriceSum = new global::System.Data.DataColumn("DriverPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverPriceSum);
                this.columnBillPriceSum = new global::System.Data.DataColumn("BillPriceSum", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillPriceSum);
                this.columnTripPriceSum_word = new global::System.Data.DataColumn("TripPriceSum_word", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTripPriceSum_word);
                this.columnDriverPriceSum_word = new global::System.Data.DataColumn("DriverPriceSum_word", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverPriceSum_word);
                this.columnBillPriceSum_word = new global::System.Data.DataColumn("BillPriceSum_word", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillPriceSum_word);
                // The true argument makes this unique constraint the table's primary key, so
                // PrimaryKey becomes { Id } and Rows.Find(id) can locate an invoice row by Id.
                // ProjectVO uses the same name "Constraint1" without a clash, because a constraint
                // name only has to be unique within its own table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // With seed -1 and step -1, a row added without an Id gets -1, the next gets -2,
                // then -3. An Id given explicitly, such as 0 for an unsaved object, is stored as
                // given.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // AllowDBNull false and Unique true restate on the column itself the rules that
                // the primary-key constraint above already implies.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TripInvoiceVORow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TripInvoiceVORow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProjectVODataTable : global::System.Data.TypedTableBase<ProjectVORow> {
            
            /// <summary>
            /// Column fields of ProjectVO, 29 in all. The two Customer fields and TripProperties
            /// carry leading underscores because their columns have dotted names.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnCode;
            
            /// <summary>
            /// Number is Int32, while Num next to it is a string. They are separate columns, and
            /// filling one leaves the other DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnNum;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnANa;
            
            private global::System.Data.DataColumn columnENa;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnPhone;
            
            private global::System.Data.DataColumn columnFax;
            
            /// <summary>
            /// RegistrationDate, StartDate and FinishDate are DateTime columns. A date that is
            /// never set stays DBNull, so a report has to allow for each of them being empty.
            /// </summary>
            private global::System.Data.DataColumn columnRegistrationDate;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnFinishDate;
            
            private global::System.Data.DataColumn columnManagerName;
            
            private global::System.Data.DataColumn columnManagerPhone;
            
            private global::System.Data.DataColumn columnManagerMobile;
            
            private global::System.Data.DataColumn columnManagerEmail;
            
            private global::System.Data.DataColumn columnOwnerName;
            
            private global::System.Data.DataColumn columnOwnerPhone;
            
            private global::System.Data.DataColumn columnOwnerMobile;
            
            private global::System.Data.DataColumn columnOwnerEmail;
            
            private global::System.Data.DataColumn columnStatus;
            
            /// <summary>
            /// Budget and ContractValue are decimal; together with Id and Number, they are the only
            /// numeric columns of ProjectVO.
            /// </summary>
            private global::System.Data.DataColumn columnBudget;
            
            private global::System.Data.DataColumn columnContractValue;
            
            private global::System.Data.DataColumn _columnCustomer_Code;
            
            private global::System.Data.DataColumn _columnCustomer_Name;
            
            private global::System.Data.DataColumn _columnTripProperties_Name;
            
            private global::System.Data.DataColumn columnCustomPropertyXml;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectVODataTable() {
                this.TableName = "ProjectVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProjectVODataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnNum = new global::System.Data.DataColumn("Num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnANa = new global::System.Data.DataColumn("ANa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANa);
                this.columnENa = new global::System.Data.DataColumn("ENa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENa);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnRegistrationDate = new global::System.Data.DataColumn("RegistrationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationDate);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnFinishDate = new global::System.Data.DataColumn("FinishDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinishDate);
                this.columnManagerName = new global::System.Data.DataColumn("ManagerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerName);
                this.columnManagerPhone = new global::System.Data.DataColumn("ManagerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerPhone);
                this.columnManagerMobile = new global::System.Data.DataColumn("ManagerMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerMobile);
                this.columnManagerEmail = new global::System.Data.DataColumn("ManagerEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerEmail);
                this.columnOwnerName = new global::System.Data.DataColumn("OwnerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerName);
                this.columnOwnerPhone = new global::System.Data.DataColumn("OwnerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerPhone);
                this.columnOwnerMobile = new global::System.Data.DataColumn("OwnerMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerMobile);
                this.columnOwnerEmail = new global::System.Data.DataColumn("OwnerEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerEmail);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnBudget = new global::System.Data.DataColumn("Budget", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBudget);
                this.columnContractValue = new global::System.Data.DataColumn("ContractValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractValue);
                this._columnCustomer_Code = new global::System.Data.DataColumn("Customer.Code", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Code");
                this._columnCustomer_Code.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Code");
                base.Columns.Add(this._columnCustomer_Code);
                this._columnCustomer_Name = new global::System.Data.DataColumn("Customer.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnCustomer_Name");
                this._columnCustomer_Name.ExtendedProperties.Add("Generator_UserColumnName", "Customer.Name");
                base.Columns.Add(this._columnCustomer_Name);
                // TripProperties.Name is a dotted name like the Customer columns, so it needs
                // square brackets in expressions, filters and sort strings.
                this._columnTripProperties_Name = new global::System.Data.DataColumn("TripProperties.Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTripProperties_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTripProperties_Name");
                this._columnTripProperties_Name.ExtendedProperties.Add("Generator_UserColumnName", "TripProperties.Name");
                base.Columns.Add(this._columnTripProperties_Name);
                this.columnCustomPropertyXml = new global::System.Data.DataColumn("CustomPropertyXml", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomPropertyXml);
                // The same primary key on Id as in TripInvoiceVO: PrimaryKey becomes { Id }, and
                // Rows.Find can look a project up by Id. The dataset-wide setting still leaves
                // uniqueness unchecked while rows are loaded.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // As in TripInvoiceVO, rows added without an Id get -1, -2, -3 and so on, while an
                // explicit Id is kept as given.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectVORow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectVORow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripVORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row's table cast once to its typed class, so the row can reach the typed table
            /// without casting Table on each use.
            /// </summary>
            private TripVODataTable tableTripVO;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set when the base constructor returns, so the cast can run
                // here. It succeeds only when the row belongs to a TripVODataTable; any other
                // table makes it throw InvalidCastException.
                this.tableTripVO = ((TripVODataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripSearchOptionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row's TripSearchOption table, cast once in the constructor.
            /// </summary>
            private TripSearchOptionDataTable tableTripSearchOption;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripSearchOptionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds because TripSearchOptionDataTable.NewRowFromBuilder is what creates these
                // rows.
                this.tableTripSearchOption = ((TripSearchOptionDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripInvoiceVORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row's TripInvoiceVO table, cast once in the constructor.
            /// </summary>
            private TripInvoiceVODataTable tableTripInvoiceVO;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripInvoiceVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds because TripInvoiceVODataTable.NewRowFromBuilder is what creates these
                // rows.
                this.tableTripInvoiceVO = ((TripInvoiceVODataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TripInvoiceDetailsVORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row's TripInvoiceDetailsVO table, cast once in the constructor.
            /// </summary>
            private TripInvoiceDetailsVODataTable tableTripInvoiceDetailsVO;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripInvoiceDetailsVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds because TripInvoiceDetailsVODataTable.NewRowFromBuilder is what creates
                // these rows.
                this.tableTripInvoiceDetailsVO = ((TripInvoiceDetailsVODataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectVORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row's ProjectVO table, cast once in the constructor.
            /// </summary>
            private ProjectVODataTable tableProjectVO;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds because ProjectVODataTable.NewRowFromBuilder is what creates these rows.
                this.tableProjectVO = ((ProjectVODataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class TripVORowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are set once in the constructor and exposed only through
            /// read-only properties, so a handler cannot swap the row in an event it receives.
            /// </summary>
            private TripVORow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORowChangeEvent(TripVORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TripVORow Row {
                // For the deleted event this row is already deleted, so reading its current values
                // throws. For the changing and deleting events it can still be read.
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                // For the deleting and deleted events this is Delete. For the changing event it
                // tells Add, Change, Commit, Rollback and the other actions apart.
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
