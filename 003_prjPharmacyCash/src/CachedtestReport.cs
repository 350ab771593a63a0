/*
 * Supplies the report-caching layer with testReport instances through the ICachedReport members.
 * The factory and cache-policy values are fixed: the property setters discard whatever is
 * assigned. Each CreateReport call builds a new report object.
 */
namespace prjPharmacyCash
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using CrystalDecisions.CrystalReports.Engine;
   using CrystalDecisions.ReportSource;
   using CrystalDecisions.Shared;
   
   /// <summary>
   /// The caching component is always cacheable, never shares database logon information, and uses
   /// the library's default timeout.
   /// </summary>
   [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
   public class CachedtestReport : System.ComponentModel.Component, ICachedReport
   {
      public CachedtestReport()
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
         // Assignments are ignored, so IsCacheable always reads true.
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
      public virtual System.TimeSpan CacheTimeOut
      {
         get
         {
            // Always returns the library constant, whatever was assigned before.
            return CachedReportConstants.DEFAULT_TIMEOUT;
         }
         set
         {
         }
      }
      
      public virtual ReportDocument CreateReport()
      {
         prjPharmacyCash.testReport rpt = new prjPharmacyCash.testReport();
         // Passes the component's Site to the report, so a report created at design time sits in
         // the same container.
         rpt.Site = this.Site;
         return rpt;
      }
      
      /// <summary>
      /// Always returns null and never reads the request, so no key is built from request data
      /// here.
      /// </summary>
      public virtual string GetCustomizedCacheKey(RequestContext request)
      {
         string key = null;
         return key;
      }
   }
}
