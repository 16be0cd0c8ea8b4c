/*
 * Overrides launch setup to create a transaction, then a form built around it.
 */
namespace Ice.Lib.App
{
   using Erp.UI.App.COMagneticMediaReportEntry;
   

   public class Launch:Ice.Lib.Framework.EpiBaseLaunch
   {
      protected override void InitializeLaunch()
      {
         lTrans = new Transaction(this);
         // Must follow the assignment above, because the form is given that transaction.
         lForm = new COMagneticMediaReportEntryForm(lTrans);
      }
   }
}
