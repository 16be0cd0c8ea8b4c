/*
 * Drives the report-entry screen around one data view, ReportHeadView, bound to the adapter's
 * COMagneticMediaReport table. TransactionLoad connects both adapters, binds the view and
 * registers the view-changing handler and row rule, so it must run before the other members. The
 * adapter overrides hand fetch, create, save, delete and search to the report adapter. Button
 * clicks route either to a report search or to a fiscal-year lookup that writes its result into
 * the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.Lib.FormatSettingLib;
using Ice.Lib.Exceptions;
using Ice.Lib;
using Infragistics.Win.UltraWinToolbars;

namespace Erp.UI.App.COMagneticMediaReportEntry
{
	/// <summary>
	/// Summary description for Transaction.
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiMultiViewTransaction
	{
		internal Erp.Adapters.COMagneticMediaReportAdapter adapter;
		private Erp.Adapters.FiscalYrSearchAdapter FiscalYrSearchAdapter;
		internal Ice.Lib.Framework.EpiDataView ReportHeadView = new Ice.Lib.Framework.EpiDataView();

		public Transaction(object Sender) : base(Sender)
		{
		}

		/// <summary>
		/// Reads ReportID from the current row, or returns an empty string when the view has no
		/// rows, so an empty view is never indexed.
		/// </summary>
		public string ReportID
		{
			get {
                if (this.ReportHeadView.dataView.Count>0){
                    return this.ReportHeadView.dataView[this.ReportHeadView.Row]["ReportID"].ToString();
                }
                else{
                    return string.Empty;
                }
            }
		}

		private Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;

		/// <summary>
		/// Toolbar tools used by ResetActionMenus; it must be assigned before that method is
		/// called.
		/// </summary>
		public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
		{
			get {return tc;}
			set {tc = value;}
		}

		public override void TransactionLoad()
		{
			this.adapter=new Erp.Adapters.COMagneticMediaReportAdapter(this);
			this.adapter.BOConnect();
            FiscalYrSearchAdapter = new Erp.Adapters.FiscalYrSearchAdapter(this);
			FiscalYrSearchAdapter.BOConnect();

			this.KeyFieldName="ReportID";
			this.MainDataView=ReportHeadView;
			// Binds ReportHeadView to the report table; with the key field and main view set
			// above, this defines the record the transaction loads by ReportID.
			this.loadEpiDataView(ReportHeadView,"COMagneticMediaReport",this.adapter.COMagneticMediaReportData.COMagneticMediaReport, true);

			this.ViewChangeAsRowChange = false;

			this.adapter.COMagneticMediaReportData.COMagneticMediaReport.Columns["LastDeliveryNumber"].ExtendedProperties["ReadOnly"] = "True";

			this.EpiViewChanging +=new EpiViewChanging(Transaction_EpiViewChanging);

			setupRowRules();
		}

		/// <summary>
		/// Saves pending edits before the view changes; a failed Update throws UIException so the
		/// change does not go ahead over unsaved data.
		/// </summary>
		private void Transaction_EpiViewChanging(EpiViewChangingArgs args)
		{
			this.SetCurrentEvent(TransactionEvent.Changing);
			if(!Update()) // Update to EpiTransaction layer
			{
				throw new UIException();
			}
		}

		private void setupRowRules()
		{          
			RowRule rule;             
			// Applies to rows whose RowMod equals "A", giving the ReportID control the
			// EnabledReadOnly setting; rows with another RowMod are untouched by this rule.
			rule = new RowRule("RowMod",RuleCondition.Insert,"A");                    
			rule.AddAction(RuleAction.AddControlSettings(this,"COMagneticMediaReport.ReportID",SettingStyle.EnabledReadOnly));       
			ReportHeadView.AddRowRule(rule); 
			
		}

		/// <summary>
		/// Delete is always enabled. With a row loaded, New is off and Generate is on; with no row,
		/// New is on and Generate is off.
		/// </summary>
		internal void ResetActionMenus()
		{
            tc.Tools["GenerateTool"].SharedProps.Enabled=false;
            tc.Tools["DeleteTool"].SharedProps.Enabled=true;
            tc.Tools["NewTool"].SharedProps.Enabled=true;
            if (this.ReportHeadView.HasRow){
                tc.Tools["NewTool"].SharedProps.Enabled=false;
                tc.Tools["GenerateTool"].SharedProps.Enabled=true;
            }   
		}

		/// <summary>
		/// Makes primaryKey the table's sole primary key with an empty-string default, allows nulls
		/// in every column, and sets ReadOnly to "False" for the key and "True" for all other
		/// columns, overwriting or adding the property.
		/// </summary>
		protected void setTableKey(System.Data.DataTable sourceTable,string primaryKey)
		{
   				System.Data.DataColumn[] keys = new System.Data.DataColumn[1];
				keys[0] = sourceTable.Columns[primaryKey];
				sourceTable.PrimaryKey = keys;

				//Setting Default values
				sourceTable.Columns[primaryKey].DefaultValue = "";

				//Setting ReadOnly
				foreach (System.Data.DataColumn col in sourceTable.Columns)
				{
					col.AllowDBNull=true;

					if(col.ExtendedProperties.Contains("ReadOnly"))
					{
						if(col.ColumnName.Equals(primaryKey))
						{
							col.ExtendedProperties["ReadOnly"]="False";
						}
						else
						{
							col.ExtendedProperties["ReadOnly"]="True";
						}


					}
					else
					{
						if(col.ColumnName.Equals(primaryKey))
						{
							col.ExtendedProperties.Add("ReadOnly","False");
						}
						else
						{
							col.ExtendedProperties.Add("ReadOnly","True");
						}

					}


				}

			
		}


		#region Adapter Method Calls
		/// <summary>
		/// Refreshes all bound views only after a successful save; a failed save returns false with
		/// no notification.
		/// </summary>
		protected override bool adapterUpdate()
		{
			if(this.adapter.Update())
			{
				this.NotifyAll();
				return true;
			}
			return false;
		}

		/// <summary>
		/// After loading by ID, only ReportHeadView is reinitialized rather than notifying every
		/// view.
		/// </summary>
		protected override bool adapterGetByID(string id)
		{
			if(this.adapter.GetByID(id))
			{
				this.NotifyAll(NotifyType.Initialize,this.ReportHeadView);
				return true;
			}
			return false;
		}


		protected override bool adapterGetNew()
		{
			return adapter.GetNewCOMagneticMediaReport();		}

		protected override void OnButtonClick(string EpiBinding)
		{
			switch(EpiBinding)
			{
				// Single-select report search returning rows; all views are refreshed afterwards.
				case "COMagneticMediaReport.Search":
					SearchOptions so = new SearchOptions(SearchMode.Normal);
					so.DataSetMode = DataSetMode.RowsDataSet;
					so.SelectMode = SelectMode.Single;
					InvokeSearch(so);
					this.NotifyAll();
				break;

                case "COMagneticMediaReport.FiscalYearBtn":
                    SearchFiscalYear(true);
                    break;
			}
		}

		protected override void adapterGetRows(global::Ice.Lib.Searches.SearchOptions o, ref bool morePages)
		{
			this.adapter.GetRows(o, ref morePages);
		}

		protected override bool adapterDelete(System.Data.DataRow dr)
		{
			return adapter.Delete(dr);
		}

		protected override void adapterInvokeSearch(global::Ice.Lib.Searches.SearchOptions o)
		{
			this.SearchResult = adapter.InvokeSearch(o);
		}

		protected override void adapterClearDataSets()
		{
			adapter.ClearData();
			adapter.ClearList();
		}  

        /// <summary>
        /// Looks up a fiscal year for the current row's FiscalCalendarID, shown to the user when
        /// showSearchWindow is true, otherwise run automatically sorted descending. Quotes are
        /// doubled so the filter literal stays intact, e.g. A'B becomes A''B. The first result's
        /// FiscalYear and FiscalYearSuffix are written in one edit; with no result the row is left
        /// unchanged. The view must hold a current row.
        /// </summary>
        public void SearchFiscalYear(bool showSearchWindow)
        {
            SearchOptions ulOptions;
            if (showSearchWindow==true){
                ulOptions = new SearchOptions(SearchMode.Normal);
            }
            else{
                ulOptions = new SearchOptions(SearchMode.Automatic);
                ulOptions.SortDescending=true;
            }

            ulOptions.PreLoadSearchFilter = "FiscalCalendarID = '" + this.ReportHeadView.dataView[this.ReportHeadView.Row]["FiscalCalendarID"].ToString().Replace("'", "''") + "'";
            ulOptions.DataSetMode=DataSetMode.ListDataSet;
            ulOptions.SelectMode=SelectMode.Single;
            FiscalYrSearchAdapter.InvokeSearch(ulOptions);
            if(FiscalYrSearchAdapter.FiscalYrSearchList.Tables[0].Rows.Count > 0) 
            {  
                this.ReportHeadView.dataView[this.ReportHeadView.Row].BeginEdit(); 
                this.ReportHeadView.dataView[this.ReportHeadView.Row]["FiscalYear"] = FiscalYrSearchAdapter.FiscalYrSearchList.Tables[0].Rows[0]["FiscalYear"]; 
                this.ReportHeadView.dataView[this.ReportHeadView.Row]["FiscalYearSuffix"] = FiscalYrSearchAdapter.FiscalYrSearchList.Tables[0].Rows[0]["FiscalYearSuffix"]; 
                this.ReportHeadView.dataView[this.ReportHeadView.Row].EndEdit(); 
                this.NotifyAll();
            }
        }
        #endregion Adapter Method Calls

		#region Dispose() and Deregister
		/// <summary>
		/// Unsubscribes the handler when disposing; a failure shows a message naming this
		/// transaction instead of throwing, and base cleanup still runs.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			if(disposing==true) 
			{
				try
				{
					this.EpiViewChanging -= new EpiViewChanging(Transaction_EpiViewChanging);

				}
			
				catch
				{
					global::Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
			
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
