/*
 * The typed Crystal Reports class for the Invoices_3 layout, an embedded .rpt resource. It is
 * created by CachedInvoices_3.CreateReport. Its setters ignore values, so the names always point
 * at the Invoices_3 layout.
 */
using CrystalDecisions.CrystalReports.Engine;
namespace WinClient.Reports
{
    public class Invoices_3 : ReportClass
    {
        public Invoices_3()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "Invoices_3.rpt";
            }
            set
            {
                // Do nothing.....blank setter to make VS designer happy
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing.....blank setter to make VS designer happy
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return "WinClient.Reports.Invoices_3.rpt";
            }
            set
            {
                // Do nothing.....blank setter to make VS designer happy
            }
        }
    }
}
