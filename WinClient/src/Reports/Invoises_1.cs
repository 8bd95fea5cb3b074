/*
 * A typed Crystal Reports class for the Invoises_1 layout, stored as an embedded .rpt resource,
 * together with a cache-aware factory component that creates it. It exposes seven sections by
 * position, including a group header and a group footer around Section3. The factory's
 * CreateReport returns a fresh report on each call, sited on the component's Site. Its cache
 * settings are fixed, and their setters ignore assignment.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace WinClient.Reports {
    /// <summary>
    /// Section getters index ReportDefinition.Sections by position, so they depend on the layout
    /// keeping its section order.
    /// </summary>
    public class Invoises_1 : ReportClass {
        
        public Invoises_1() {
        }
        
        /// <summary>
        /// The setter discards values, so this name always identifies the embedded layout file.
        /// </summary>
        public override string ResourceName {
            get {
                return "Invoises_1.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true; the setter does nothing.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// The namespace-qualified resource name, which must match the embedded .rpt.
        /// </summary>
        public override string FullResourceName {
            get {
                return "WinClient.Reports.Invoises_1.rpt";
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    ///  Non-sharable version of the class
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedInvoises_1 : Component, ICachedReport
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
       /// Builds a new Invoises_1 each time and copies this component's Site onto it.
       /// </summary>
       public virtual ReportDocument CreateReport()
       {
           Invoises_1 report = new Invoises_1();
           report.Site = this.Site;
           return report;
       }

       /// <summary>
       /// Always returns null, so no custom cache key; the request is not read.
       /// </summary>
       public virtual string GetCustomizedCacheKey(RequestContext request)
       {
           string key = null;
           return key;
       }      
   }
}
