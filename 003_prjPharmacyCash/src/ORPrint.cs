/*
 * Wraps a Crystal Reports report definition as a typed report class and supplies a cacheable
 * component that builds it. ORPrint names the embedded "ORPrint.rpt" resource and exposes its
 * sections and first parameter by position. CachedORPrint implements the report-cache interface
 * with fixed settings and creates a new ORPrint on each CreateReport call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace prjPharmacyCash
{
	public class ORPrint : ReportClass
	{
		public ORPrint()
		{
		}

		public override string ResourceName
		{
			get
			{
				// The setter ignores assignments, so the report always loads this resource name.
				return "ORPrint.rpt";
			}
			set
			{
				// Do nothing
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Sections are fetched by index, so Section1 through Section7 follow the section
				// order in the .rpt file; indexing past the report's sections fails at access
				// time.
				return ReportDefinition.Sections[0];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section6
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section7
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_UserId
		{
			get
			{
				// Parameter_UserId is whichever parameter field sits at index 0 of the data
				// definition.
				return DataDefinition.ParameterFields[0];
			}
		}
}


	 /// <summary>
	 /// Summary description for CachedORPrint.
	 /// </summary>
	 [ToolboxBitmapAttribute(typeof(ExportOptions),"report.bmp")]
	 public class CachedORPrint : Component, ICachedReport
	 { 
		public CachedORPrint()
		{
		}

		public virtual bool IsCacheable 
		{ 
			get
			{ 
				return true; 
			} 
			set
			{ 
				// do nothing
			} 
		} 

		public virtual bool ShareDBLogonInfo
		{
			get
			{ 
				return false; 
			} 
			set
			{ 
				// do nothing
			} 
		} 

		public virtual TimeSpan CacheTimeOut
		{
			get
			{ 
				// The library default timeout is returned; like the other cache settings here,
				// writes are ignored.
				return CachedReportConstants.DEFAULT_TIMEOUT; 
			} 
			set
			{ 
				// do nothing
			} 
		} 

		public virtual ReportDocument CreateReport()
		{
			ORPrint rpt=new ORPrint();
			 // Copying Site places the new report in the same component container as this one.
			 rpt.Site=Site;
			 return rpt;
		} 
	 
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{ 
			// A null key means no custom cache key is supplied.
			string key=null; return key;
		} 
	
	} 

}
