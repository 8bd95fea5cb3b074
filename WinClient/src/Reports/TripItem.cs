/*
 * A typed Crystal Reports class for the TripItem layout, stored as an embedded .rpt resource,
 * along with a cache-aware factory component that creates it. Its five sections are exposed by
 * position, with no group sections. CreateReport returns a new report on each call, sited on the
 * factory's own Site. Every cache setting is a constant whose setter does nothing.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace WinClient.Reports {
    /// <summary>
    /// Each section getter reads ReportDefinition.Sections by index, so a change to the section
    /// order in the layout shifts what each one returns.
    /// </summary>
    public class TripItem : ReportClass {
        
        public TripItem() {
        }
        
        /// <summary>
        /// Fixed name; assignments are dropped.
        /// </summary>
        public override string ResourceName {
            get {
                return "TripItem.rpt";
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
        /// Must match the embedded resource's namespace and file name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "WinClient.Reports.TripItem.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            // The last index, 4. A layout with fewer sections would make this getter fail.
            get {
                return ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    ///  Non-sharable version of the class
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTripItem : Component, ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
        get { return true;}
        set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       [Browsable(false)]
       public virtual TimeSpan CacheTimeOut
       {
           get { return CachedReportConstants.DEFAULT_TIMEOUT; }
           set { }
       }

       /// <summary>
       /// Creates a new TripItem on every call and passes it this component's Site.
       /// </summary>
       public virtual ReportDocument CreateReport()
       {
           TripItem report = new TripItem();
           report.Site = this.Site;
           return report;
       }

       /// <summary>
       /// Always null, so no custom cache key is used; the request argument is ignored.
       /// </summary>
       public virtual string GetCustomizedCacheKey(RequestContext request)
       {
           string key = null;
           return key;
       }      
   }
}
