/*
 * A typed Crystal Reports wrapper around the embedded TripInvoiceItem.rpt layout, paired with a
 * cache component that builds it on request. TripInvoiceItem names the embedded resource and
 * exposes the report's first five sections by position. CachedTripInvoiceItem implements
 * ICachedReport: its fixed settings tell a report cache how to keep the report, and CreateReport
 * hands out a fresh TripInvoiceItem each time a new instance is needed.
 */
namespace WinClient.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    
    
    public class TripInvoiceItem : ReportClass
    {
        
        public TripInvoiceItem()
        {
        }
        
        /// <summary>
        /// The setter discards any assigned value, so the short resource name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "TripInvoiceItem.rpt";
            }
            set
            {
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
            }
        }
        
        /// <summary>
        /// The report engine loads the layout from the assembly's embedded resources under this
        /// namespace-qualified name. The setter discards assigned values, so a wrong name here
        /// would make loading fail.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "WinClient.Reports.TripInvoiceItem.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Hidden from the property grid and kept out of designer-generated code. Section1 to
        /// Section5 read Sections[0] to Sections[4], so they match the .rpt layout's section order
        /// and assume it has at least five sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
       
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    
    /// <summary>
    /// Implements ICachedReport with fixed answers: every setter below ignores its value, so
    /// cacheability, logon sharing and timeout cannot be changed at runtime.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTripInvoiceItem : Component, ICachedReport
    {
        public CachedTripInvoiceItem()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a new TripInvoiceItem and passes on this component's Site, so the report sits in
        /// the same design container as its cache component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            TripInvoiceItem rpt = new TripInvoiceItem();            
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null, so no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
