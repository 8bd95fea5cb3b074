/*
 * Lets Crystal Reports cache the Invoices_3 report. The reporting runtime calls CreateReport to
 * build a new report document and uses the settings below to decide how to keep it. IsCacheable is
 * always true, ShareDBLogonInfo always false and CacheTimeOut always the library default. Their
 * setters discard any value, so these settings cannot be changed through the properties.
 * GetCustomizedCacheKey returns null, so no custom key is given and the runtime chooses the cache
 * key. The warning about missing XML doc comments is turned off for the class and restored after
 * it.
 */
#pragma warning disable 1591

namespace WinClient.Reports {
    
    
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInvoices_3 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedInvoices_3() {
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            WinClient.Reports.Invoices_3 rpt = new WinClient.Reports.Invoices_3();
            // Copies this component's Site to the new report, so both share the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}

#pragma warning restore 1591
