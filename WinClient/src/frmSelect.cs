/*
 * Shows a search dialog that lists one kind of record in a grid and returns the row the user picks
 * through shared static fields. The kind given to the constructor, or switched by the
 * customer/supplier radio buttons, decides which query search runs. Load, the search button, every
 * keystroke in the search box and the radio buttons all lead into search, which rebinds the grid
 * and trims it to the code and name columns. Double-click or Enter stores the bound row object in
 * Helper.Obj and frmTripItem._object and closes the form. Show, Property and User must be set
 * before the form is shown, because Load runs the first search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using WinClient.BaseForm;
using FormData;
using Data.VO;
using WinClient.AppCode;

namespace WinClient
{
    public partial class frmSelect : AppFormBase
    {
        /// <summary>
        /// Selects the query search runs; Project and Region are the narrowed forms of AllProject
        /// and AllRegion, filtered by User and Property.
        /// </summary>
        public enum Kinds
        {
            Employee,
            Customer,
            Supplier,
            Car,
            Unit,
            Mat,
            Project,
            AllProject,
            Accounts,
            PropInvoice,
            PropEntry,
            Region,
            Property,
            Users,
            AllRegion,
            CostParent,
            MatCategory,
            Branch,
            AccountsMain,
            EmpPart

        };

        /// <summary>
        /// Only None changes behaviour here: Load hides both radio buttons for it, and any other
        /// value leaves them visible.
        /// </summary>
        public enum  WhatShow
        {
            None,
            Customer,
            Supplier,
            CustomerSupplier,
            Account
        }

        private Kinds _kind;
        private WhatShow _show;
        private PropertiesVO _property;
        private UserVO _user;


        /// <summary>
        /// Holds the results for both Car and CostParent, just as _customers holds both Customer
        /// and Supplier results.
        /// </summary>
        private IList<Data.VO.Trip.tblCostsVO> _cars = new List<Data.VO.Trip.tblCostsVO>();
        private IList<Data.VO.Trip.tblCustSuppVO> _customers = new List<Data.VO.Trip.tblCustSuppVO>();
        private IList<Data.VO.Employee.tblEmployeeVO> _employees = new List<Data.VO.Employee.tblEmployeeVO>();
        private IList<Data.VO.Trip.tblMatsVO> _mats = new List<Data.VO.Trip.tblMatsVO>();
        private IList<Data.VO.UnitVO> _units = new List<Data.VO.UnitVO>();

        /// <summary>
        /// One data-access object serves every query, and search also reads the settings through it
        /// on each call.
        /// </summary>
        private FormData.Trip.tblCostsFDM _fdm = new FormData.Trip.tblCostsFDM();
        /// <summary>
        /// Row position that dgData_KeyDown keeps across key presses; a value of 0 or below makes
        /// it resync from the current row.
        /// </summary>
        private int index;

        public Kinds Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        public WhatShow Show
        {
            get { return _show; }
            set { _show = value; }
        }
        public PropertiesVO Property
        {
            get { return _property; }
            set { _property = value; }
        }

        public UserVO User
        {
            get { return _user; }
            set { _user = value; }
        }



        public frmSelect(Kinds kind)
        {
            InitializeComponent();

            // Clears any earlier pick, so closing without choosing leaves Helper.Obj and
            // frmTripItem._object null.
            Helper.Obj = null;
            frmTripItem._object = null;
            _kind = kind;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            // Re-read on every search; its CostParentCode, EmployeeSectionCode and MatCategoryCode
            // narrow the Car, Employee and Mat queries.
            Data.VO.SettingVO _setvo = _fdm.GetSettingBy();

            // An empty box takes the pending Helper.Code. Assigning Text raises TextChanged, which
            // runs search once more before this call continues, and that inner call clears
            // Helper.Code.
            if (tbSearch.Text == "")
            {
                tbSearch.Text = Helper.Code;
            }
           

            switch (_kind)
            {
                case Kinds.Car:
                    _cars = _fdm.GetAllCars(_setvo.CostParentCode,tbSearch.Text);
                    dgData.DataSource = _cars;
                    break;
                case Kinds.CostParent:
                    _cars = _fdm.GetCostParent(tbSearch.Text);
                    dgData.DataSource = _cars;
                    break;
                case Kinds.Customer:
                    _customers = _fdm.GetAllCustomers(tbSearch.Text);
                    dgData.DataSource = _customers;
                    break;
                case Kinds.Supplier:
                    _customers = _fdm.GetAllSuppliers(tbSearch.Text);
                    dgData.DataSource = _customers;
                    break;
                case Kinds.Employee:
                    _employees = _fdm.GetAllEmployees(_setvo.EmployeeSectionCode,tbSearch.Text);
                    dgData.DataSource = _employees;
                    break;
                case Kinds.Unit:
                    _units = _fdm.GetAllUnits(tbSearch.Text);
                    dgData.DataSource = _units;
                    break;
                case Kinds.Mat:
                    _mats = _fdm.GetAllMats(_setvo.MatCategoryCode,tbSearch.Text);
                    dgData.DataSource = _mats;
                    break;
                case Kinds.Project:
                    // Passing _user narrows the projects to that user; AllProject leaves it out.
                    IList<Data.VO.Trip.ProjectVO> _tripProjects = _fdm.GetProjects(tbSearch.Text,_user);
                    dgData.DataSource = _tripProjects;
                    break;
                case Kinds.AllProject:
                    IList<Data.VO.Trip.ProjectVO> _allProjects = _fdm.GetProjects(tbSearch.Text);
                    dgData.DataSource = _allProjects;
                    break;
                case Kinds.Accounts:
                    IList<Data.VO.Account.AccountVO> _accounts = _fdm.GetAccounts(tbSearch.Text);
                    dgData.DataSource = _accounts;
                    break;
                case Kinds.AccountsMain:
                    IList<Data.VO.Account.AccountVO> _accountsMain = _fdm.GetAccountsMain(tbSearch.Text);
                    dgData.DataSource = _accountsMain;
                    break;
                case Kinds.PropInvoice:
                    IList<Data.VO.Account.PropInvoiceVO> _propInvoices = _fdm.GetPropInvoices(tbSearch.Text);
                    dgData.DataSource = _propInvoices;
                    break;
                case Kinds.PropEntry:
                    IList<Data.VO.Account.PropertyEntryVO> _propEntries = _fdm.GetPropEntries(tbSearch.Text);
                    dgData.DataSource = _propEntries;
                    break;
                case Kinds.Region:
                    // Region results are narrowed by _property, while AllRegion filters by the text
                    // alone.
                    IList<Data.VO.Employee.RegionVO> _regions = _fdm.GetRegions(tbSearch.Text,_property);
                    dgData.DataSource = _regions;
                    break;
                case Kinds.AllRegion:
                    IList<Data.VO.Employee.RegionVO> _allregions = _fdm.GetRegions(tbSearch.Text);
                    dgData.DataSource = _allregions;
                    break;
                case Kinds.Property:
                    IList<Data.VO.PropertiesVO> _props = _fdm.GetProperties(tbSearch.Text);
                    dgData.DataSource = _props;
                    break;
                case Kinds.Users:
                    IList<Data.VO.UserVO> _users = _fdm.GetUsers(tbSearch.Text);
                    dgData.DataSource = _users;
                    break;
                case Kinds.MatCategory:
                    IList<Data.VO.Trip.tblMatCategoryVO> _cats = _fdm.GetMatCategory(tbSearch.Text);
                    dgData.DataSource = _cats;
                    break;
                case Kinds.Branch:
                    IList<Data.VO.Account.BranchVO> _branches = _fdm.GetBranches(tbSearch.Text);
                    dgData.DataSource = _branches;
                    break;
                case Kinds.EmpPart:
                    IList<Data.VO.Employee.tblEmpPartsVO> _parts = _fdm.GetEmpParts(tbSearch.Text);
                    dgData.DataSource = _parts;
                    break;
                default:
                    break;
            }

                // Every bound type must have the id first, the code second and a Name property,
                // because this line and refreshGrid index the columns that way.
                dgData.Columns[0].Visible=false;

                refreshGrid();
            
            // Helper.Code is used only once, so a later empty search does not reuse it.
            Helper.Code = "";
        }

        private void frmSelect_Load(object sender, EventArgs e)
        {
            switch (_show)
            {
                case WhatShow.None:
                    this.rbSupplier.Visible = false;
                    this.rbCustomer.Visible = false;
                    break;

                default:
                    break;
            }

            // Runs the first query so the grid is already filled when the dialog appears.
            search();
        }

        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgData.CurrentRow == null)
            {
                return;
            }
            frmTripItem._object = dgData.CurrentRow.DataBoundItem;



            // DataBoundItem is the list element behind the row, so the caller gets the same object
            // the query returned.
            Helper.Obj = dgData.CurrentRow.DataBoundItem;

            this.Close();

        }

        private void frmSelect_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void refreshGrid()
        {

            // Hides every column first, so only the code and name columns stay visible whatever
            // type is bound.
            for (int i = 0; i < dgData.ColumnCount; i++)
            {
                dgData.Columns[i].Visible = false;
            }

            // The Arabic headers read "Code" for column 1 and "Name" for the Name column, which is
            // widened to 250 pixels.
            dgData.Columns[1].HeaderText = "كود";
            dgData.Columns[1].Visible = true;
            dgData.Columns["Name"].HeaderText = "الاسم";
            dgData.Columns["Name"].Visible = true;
            dgData.Columns["Name"].Width = 250;
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            search();

            // Selects the first row so that pressing Enter in the grid has a SelectedRows entry to
            // pick.
            if (dgData.Rows.Count > 1)
            {
                dgData.Rows[0].Selected = true;
            }

        }

        private void dgData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter picks the selected row the same way as the Return branch of dgData_KeyDown.
            if (e.KeyChar == (char)Keys.Return && dgData.SelectedRows.Count > 0)
            {
                frmTripItem._object = dgData.SelectedRows[0].DataBoundItem;
                Helper.Obj = dgData.SelectedRows[0].DataBoundItem;
                this.Close();
            }
        }

        private void dgData_KeyDown(object sender, KeyEventArgs e)
        {
            // Guards the SelectedRows[0] reads below and in the Return branch.
            if (dgData.SelectedRows.Count == 0)
                return;

            // Resyncs index when it has run past the last row or sits at 0 or below. For example,
            // with 3 rows and index 3, it snaps back to the selected row's index.
            if (index >= dgData.Rows.Count)
                index = dgData.SelectedRows[0].Index;
            else if (index == 0 || index < 0)
                index = dgData.CurrentRow.Index;


            // Down selects the row at index and then advances index. Starting at index 0 with row
            // 0 current, row 0 is selected and index becomes 1, so the next Down selects row 1.
            if (e.KeyCode == Keys.Down)
            {
                dgData.CurrentRow.Selected = false;

                dgData.Rows[index].Selected = true;
                dgData.Rows.GetNextRow(index, System.Windows.Forms.DataGridViewElementStates.Selected);
                index++;
            }
            else if (e.KeyCode == Keys.Up)
            {
                // At the top, Up selects row 0 again and stops, so index never drops below 0 here.
                if (index == 0)
                {
                    dgData.CurrentRow.Selected = false;

                    dgData.Rows[index].Selected = true;
                    dgData.Rows.GetNextRow(index, System.Windows.Forms.DataGridViewElementStates.Selected);
                    return;
                }

                index--;

                dgData.CurrentRow.Selected = false;
                dgData.Rows[index].Selected = true;
                dgData.Rows.GetNextRow(index, System.Windows.Forms.DataGridViewElementStates.Selected);

            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return hands back the selected row, the same as the grid's KeyPress path.
                frmTripItem._object = dgData.SelectedRows[0].DataBoundItem;
                Helper.Obj = dgData.SelectedRows[0].DataBoundItem;
                this.Close();
            }

           
            
        }

        private void frmSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to both the search box and the form. Enter moves focus into
            // the grid, so a second Enter there picks the selected row.
            if (e.KeyCode == Keys.Return)
            {
                dgData.Focus();
            }

            

           
        }

        /// <summary>
        /// Both radio buttons share this handler, and it fires for the button being unchecked as
        /// well as the one being checked. Each call reads which button is now checked, so one
        /// switch can run search twice.
        /// </summary>
        private void rbCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCustomer.Checked)
            {
                // Overwrites the kind given to the constructor, so the dialog switches between
                // customers and suppliers.
                _kind = Kinds.Customer;
                search();
            }
            else if (rbSupplier.Checked)
            {
                _kind = Kinds.Supplier;
                search();
            }
        }

    }
}
