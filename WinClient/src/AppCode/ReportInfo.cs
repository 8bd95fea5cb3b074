/*
 * Describes one report request: a name, the DataSet to print, an output format of Pdf, Excel or
 * Word, and a new Guid id assigned at construction, so that every instance is distinct.
 */
using System;
using System.Data;


namespace WinClient.AppCode
{
    public class ReportInfo
    {
        public enum Formats
        {
            Pdf,
            Excel,
            Word
        }

        #region CTOR

        public ReportInfo()
        {
            Id = Guid.NewGuid();
        }

        #endregion

        #region Properties

        public Guid Id { get; set; }

        public string ReportName { get; set; }

        public DataSet ReportData { get; set; }

        public Formats ReportFormat { get; set; }

        #endregion
    }
}
