/*
 * A typed Crystal Reports document bound to the embedded resource testReport.rpt. The resource
 * names and NewGenerator are fixed, and their setters discard assigned values. Section1 to
 * Section5 are shortcuts into ReportDefinition.Sections by position, where SectionN reads index
 * N-1. Their results depend on the section layout stored in the .rpt file.
 */
namespace prjPharmacyCash
{
   using System.ComponentModel;
   using CrystalDecisions.CrystalReports.Engine;
   using CrystalDecisions.ReportSource;
   using CrystalDecisions.Shared;
   
   public class testReport : ReportClass
   {
      public testReport()
      {
      }
      
      public override string ResourceName
      {
         get
         {
            // The short name must match the file name of the embedded report.
            return "testReport.rpt";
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
      
      public override string FullResourceName
      {
         get
         {
            // The namespace-qualified name must match the manifest resource name of the embedded
            // .rpt, or the report cannot be loaded.
            return "prjPharmacyCash.testReport.rpt";
         }
         set
         {
         }
      }
      
      /// <summary>
      /// This and the other section shortcuts are hidden from the property grid and never
      /// serialized by the designer.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public CrystalDecisions.CrystalReports.Engine.Section Section1
      {
         get
         {
            // Reads by index, so Section1 is the first section in the report's stored order.
            return this.ReportDefinition.Sections[0];
         }
      }
      
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public CrystalDecisions.CrystalReports.Engine.Section Section2
      {
         get
         {
            return this.ReportDefinition.Sections[1];
         }
      }
      
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public CrystalDecisions.CrystalReports.Engine.Section Section3
      {
         get
         {
            return this.ReportDefinition.Sections[2];
         }
      }
      
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public CrystalDecisions.CrystalReports.Engine.Section Section4
      {
         get
         {
            return this.ReportDefinition.Sections[3];
         }
      }
      
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public CrystalDecisions.CrystalReports.Engine.Section Section5
      {
         get
         {
            // Index 4 requires the report to define at least five sections.
            return this.ReportDefinition.Sections[4];
         }
      }
   }
}
