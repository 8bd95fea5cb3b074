/*
 * Defines the DriversTotal report as a ReportClass that the Crystal Reports engine loads from the
 * embedded resource named by FullResourceName. It also defines a component that supplies instances
 * of that report through the ICachedReport contract. The report exposes its seven layout sections
 * as typed properties, and each one is a fixed index into ReportDefinition.Sections.
 * CachedDriversTotal answers the engine's caching questions with constant values. It builds a new
 * report on each CreateReport call and copies its own Site onto it.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace WinClient.Reports
{
    public class DriversTotal : ReportClass
    {
        public DriversTotal()
        {
        }
        
        /// <summary>
        /// ResourceName and FullResourceName must match the embedded .rpt resource in the
        /// WinClient.Reports namespace. Because the setters are empty, an assigned value is dropped
        /// and the getter returns this literal.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "DriversTotal.rpt";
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
                return "WinClient.Reports.DriversTotal.rpt";
            }
            set
            {
                // Do nothing.....blank setter to make VS designer happy
            }
        }
        
        /// <summary>
        /// Sections are fetched by position on every read, so these indexes hold only while the
        /// loaded definition keeps its order. Section1 is 0, Section2 is 1, the group header is 2,
        /// Section3 is 3, the group footer is 4, Section4 is 5 and Section5 is 6. The later getters
        /// depend on the definition having at least seven sections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            // GroupHeaderSection1 at index 2 and GroupFooterSection1 at index 4 enclose Section3
            // at index 3.
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
    }
}
namespace WinClient.Reports
{
    
    /// <summary>
    /// Implements ICachedReport so that callers of that interface can obtain DriversTotal
    /// instances. Every property setter here is empty, so IsCacheable, ShareDBLogonInfo and
    /// CacheTimeOut stay at true, false and the library's DEFAULT_TIMEOUT whatever is assigned.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedDriversTotal : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedDriversTotal()
        {
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a new DriversTotal on each call rather than reusing one, and gives it this
        /// component's Site so the report sits in the same site as its creator.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            DriversTotal rpt = new DriversTotal();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no request-specific cache key comes from here, and the RequestContext
        /// argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
