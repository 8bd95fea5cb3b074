/*
 * Shows a report file from the application's Reports folder in a modal viewer, and records for
 * each screen id which report file that screen last used. It also fills DataTables from objects by
 * matching each column name to a property expression on the object. ShowReport builds the path,
 * and SetToPrint blocks until the viewer closes. After that, the printing option for the screen is
 * loaded or created, updated and persisted. SetData writes the rows through SetRow, then
 * ProcessFunctions fills columns named like words(X) from column X. The static _applicationPath is
 * shared by every instance and is overwritten by both the constructor and ShowReport.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Common;
using Common.DAO;
using Data.DAO;
using Data.VO;
using Common.Utils;

namespace WinClient.AppCode
{
    public abstract class ReporterBase
    {
        protected ReportFormBase _ctrl;

        public ReportInfo.Formats ReportFormat;        

        #region constractor

        /// <summary>
        /// Stores the owning form and the output format. It also resets the shared static path to
        /// the bare Reports folder, with no file name.
        /// </summary>
        public ReporterBase(ReportFormBase thisControl, ReportInfo.Formats reportFormat)
        {
            _ctrl = thisControl;
            _applicationPath = AppDomain.CurrentDomain.BaseDirectory + "Reports";
            ReportFormat = reportFormat;
        }

        #endregion        

        #region show report

        public static void ShowReport(string reportName, DataSet reportData, string formID)
        {
            // For example, reportName "TripItem.rpt" gives BaseDirectory/Reports/TripItem.rpt, the folder
            // frmReportSelect lists. The path is kept in the static field that all callers share.
            _applicationPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", reportName);

            ReportFormBase frm = new ReportFormBase();
            // SetToPrint shows a modal dialog, so the persisting steps below run only after the
            // viewer is closed. A load failure appears in a message box and does not stop the
            // option from being saved.
            frm.SetToPrint(reportData, _applicationPath);
            // Each formID keeps a single option record: the existing one is updated, or a new one
            // is created when none is stored.
            var printingOption = SessionHolder.Create<PrintingOptionDAO>().GetBy(formID) ;
            if(printingOption == null) {
                printingOption = new PrintingOptionVO();
            }
            printingOption.FormID = formID;
            printingOption.ReportPath = _applicationPath;
            printingOption.ReportName = reportName;
            SessionHolder.Create<PrintingOptionDAO>().Persist(printingOption);            
        }
        #endregion

        #region methods

        /// <summary>
        /// An enumerable dataObject gets one new row per element. A single object fills the table's
        /// first row, which is created if the table is empty. A null dataObject writes nothing, but
        /// function columns are still recomputed.
        /// </summary>
        public static void SetData(object dataObject, DataTable table)
        {
            // A string argument is itself IEnumerable, so it takes this branch and is walked as a
            // sequence of characters.
            var objs = dataObject as IEnumerable;
            if(objs != null)
            {
                foreach(var obj in objs)
                {
                    var dr = table.NewRow();
                    // The row is added to the table before SetRow fills it, so each element ends
                    // up in its own row.
                    table.Rows.Add(dr);
                    SetRow(obj, table, dr);
                }
            }
            else if(dataObject !=null)
            {
                DataRow dr=null;
                // Reusing row 0 means repeated calls with different objects merge into one row. A
                // later call overwrites only the columns it can resolve.
                if(table.Rows.Count == 0)
                {
                    dr = table.NewRow();
                    table.Rows.Add(dr);
                }
                else
                {
                    dr = table.Rows[0];
                }
                SetRow(dataObject, table, dr);
            }

            // Runs over every row in the table, including rows that were there before this call.
            ProcessFunctions(table);
        }



        #endregion

        #region private

        /// <summary>
        /// For each column, reads the value named by the column from the object. A null value
        /// leaves the cell unchanged. When the value's type exactly matches the column type, it is
        /// stored as is; otherwise an enum is stored as its description and any other value as its
        /// ToString text.
        /// </summary>
        private static void SetRow(object dataObject, DataTable table, DataRow dr)
        {
            foreach (DataColumn dc in table.Columns)
            {
                var exp = Reflector2.GetExpression(dataObject, dc.ColumnName);
                // The type check is exact, so an int value for a decimal column falls to the
                // ToString branch.
                if (exp != null && dc.DataType == exp.GetType())
                {
                    dr[dc.ColumnName] = exp;
                    // Example: decimal column Total holding 150, with a sibling column Total_word,
                    // gets Total_word = NumberToWords(150). Other column types leave the _word
                    // column empty.
                    if (table.Columns.Contains(dc.ColumnName + "_word")){
                        if (dc.DataType == typeof(decimal)) {
                            dr[dc.ColumnName + "_word"] = StringUtils.NumberToWords((decimal)exp);
                        }
                        else if (dc.DataType == typeof(int)) {
                            dr[dc.ColumnName + "_word"] = StringUtils.NumberToWords((int)exp);
                        }
                    }
                }else if (exp != null)
                {
                    if (exp is Enum)
                    {
                        dr[dc.ColumnName] = EnumHelper.GetDescription(exp as Enum);
                    }
                    else
                    {
                        dr[dc.ColumnName] = exp.ToString();
                    }
                }                
            }
        }


        /// <summary>
        /// Any column name that contains "(" is treated as a call. For example, "words(Total)"
        /// gives the function name "words".
        /// </summary>
        private static void ProcessFunctions(DataTable table)
        {
            foreach (DataColumn dc in table.Columns)
            {
                if (dc.ColumnName.IndexOf("(") >= 0)
                {
                    string funcName = dc.ColumnName.Substring(0, dc.ColumnName.IndexOf("("));
                    ProcessFunction(table, funcName, dc.ColumnName);
                }
            }
        }

        private static void ProcessFunction(DataTable table, string functionName, string columnName)
        {
            // Takes the text between the first "(" and the next ")", so "words(Total)" yields
            // "Total". If no ")" follows, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            string sourceColumn = columnName.Substring(columnName.IndexOf("(") + 1);
            sourceColumn = sourceColumn.Substring(0, sourceColumn.IndexOf(")"));

            // The function name is compared in lower case, so "Words(...)" also matches. Names
            // other than words are ignored.
            switch (functionName.ToLower())
            {
                case "words":
                    ProcessFunctionWords(table, columnName, sourceColumn);
                    break;
            } 
        }

        /// <summary>
        /// Writes the source value of every row into the target column as words. A row whose source
        /// cell is empty is left as it is.
        /// </summary>
        private static void ProcessFunctionWords(DataTable table, string columnName, string sourceColumn)
        {
            foreach (DataRow dr in table.Rows)
            {
                if (dr.IsNull(sourceColumn))
                {
                    continue;
                }

                if (table.Columns[sourceColumn].DataType == typeof(decimal))
                {
                    dr[columnName] = StringUtils.NumberToWords((decimal)dr[sourceColumn]);
                }
                else if (table.Columns[sourceColumn].DataType == typeof(int))
                {
                    dr[columnName] = StringUtils.NumberToWords((int)dr[sourceColumn]);
                }
            }
        }

        #endregion

        #region propery
        /// <summary>
        /// Each subclass supplies the file extension of its report format.
        /// </summary>
        protected abstract string ReportFileExtension
        {
            get;
        }

        #endregion

        #region Fields

        protected string reportPageUrl = "Common.Web.Reports.Report.aspx";

        /// <summary>
        /// Static and shared by all instances and calls; ShowReport also persists its value as the
        /// report path.
        /// </summary>
        private static string _applicationPath;

        #endregion

    }
}
