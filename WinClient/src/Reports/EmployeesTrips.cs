/*
 * A typed Crystal Reports class for the EmployeesTrips layout, which is stored as an embedded .rpt
 * resource, together with a cache-aware factory component that creates it. The report class
 * exposes its seven sections by position, including one group header and footer pair. The
 * factory's CreateReport returns a fresh report on every call and hands it the component's Site.
 * All of its cache settings are fixed values whose setters ignore assignment.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace WinClient.Reports {
    /// <summary>
    /// The section getters index ReportDefinition.Sections by position, so they match the layout
    /// only while its section order stays the same.
    /// </summary>
    public class EmployeesTrips : ReportClass {
        
        public EmployeesTrips() {
        }
        
        /// <summary>
        /// The setter discards values, so the resource name never changes. Together with
        /// FullResourceName, it identifies the embedded layout.
        /// </summary>
        public override string ResourceName {
            get {
                return "EmployeesTrips.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true; the setter ignores assignment.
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
        /// The namespace-qualified name of the embedded resource. It must stay in step with the
        /// project's default namespace and the .rpt file name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "WinClient.Reports.EmployeesTrips.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Index 0. The order runs Section1, Section2, the group header, Section3, the group
        /// footer, Section4 and Section5, over indexes 0 to 6.
        /// </summary>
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
        
        /// <summary>
        /// The group header sits at index 2, so the numbered sections after it are shifted by one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// The group footer is at index 4, which places Section4 at 5 and Section5 at 6.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
    public class CachedEmployeesTrips : Component, ICachedReport
    {
        /// <summary>
        /// Always true, and assignment is ignored, so caching cannot be switched off through this
        /// property.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
        get { return true;}
        set { }
        }

        /// <summary>
        /// Always false, and the setter ignores assignment.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

       /// <summary>
       /// Always the library's default cache timeout; the setter ignores assignment.
       /// </summary>
       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public virtual TimeSpan CacheTimeOut
       {
           get { return CachedReportConstants.DEFAULT_TIMEOUT; }
           set { }
       }

       /// <summary>
       /// Builds a new EmployeesTrips on each call and copies this component's Site onto it.
       /// </summary>
       public virtual ReportDocument CreateReport()
       {
           EmployeesTrips report = new EmployeesTrips();
           report.Site = this.Site;
           return report;
       }

       /// <summary>
       /// Always returns null, so no custom cache key is given; the request is not read.
       /// </summary>
       public virtual string GetCustomizedCacheKey(RequestContext request)
       {
           string key = null;
           return key;
       }      
   }
}
