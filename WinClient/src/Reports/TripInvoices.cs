/*
 * A typed Crystal Reports class for the TripInvoices layout, stored as an embedded .rpt resource,
 * and a cache-aware factory component that builds it. The report's five sections are exposed by
 * position, without group sections. CreateReport makes a new report for each call and gives it the
 * factory's Site. Cache settings are constants, and their setters discard any value.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace WinClient.Reports {
    /// <summary>
    /// Each section getter indexes ReportDefinition.Sections directly, so it depends on the section
    /// order in the layout.
    /// </summary>
    public class TripInvoices : ReportClass {
        
        public TripInvoices() {
        }
        
        /// <summary>
        /// Fixed resource name; the setter does nothing.
        /// </summary>
        public override string ResourceName {
            get {
                return "TripInvoices.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Must agree with the namespace and file name of the embedded resource.
        /// </summary>
        public override string FullResourceName {
            get {
                return "WinClient.Reports.TripInvoices.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    ///  Non-sharable version of the class
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTripInvoices : Component, ICachedReport
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
        get { return true;}
        set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public virtual TimeSpan CacheTimeOut
       {
           get { return CachedReportConstants.DEFAULT_TIMEOUT; }
           set { }
       }

       /// <summary>
       /// Returns a new TripInvoices on every call, sharing this component's Site.
       /// </summary>
       public virtual ReportDocument CreateReport()
       {
           TripInvoices report = new TripInvoices();
           report.Site = this.Site;
           return report;
       }

       /// <summary>
       /// Always null, so no custom cache key; the request argument is not used.
       /// </summary>
       public virtual string GetCustomizedCacheKey(RequestContext request)
       {
           string key = null;
           return key;
       }      
   }
}
