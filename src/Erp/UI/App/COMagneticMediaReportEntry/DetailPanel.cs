/*
 * Builds a panel of two group boxes of editors, each bound by EpiBinding to a column of the
 * COMagneticMediaReport view: a report ID and description, then book, fiscal year, schema,
 * definition, delivery type, delivery numbers and a zero-negative-amounts flag. The constructor
 * only runs InitializeComponent, and Dispose frees the components container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;
using Ice;
using Erp.UI;

namespace Erp.UI.App.COMagneticMediaReportEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox gbReport;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        private Ice.Lib.Framework.EpiTextBox txtDescription;
        public Ice.Lib.Framework.EpiButton btnKeyField;
        /// <summary>
        /// Bound to ReportID and marked as a key field; it uses the btnKeyField button as its
        /// label.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtKeyField;
        private Ice.Lib.Framework.EpiGroupBox gbReportOptions;
        private Ice.Lib.Framework.EpiLabel lblDeliveryType;
        private Ice.Lib.Framework.EpiLabel lblDefinitionID;
        private Ice.Lib.Framework.EpiLabel lblSchema;
        private Ice.Lib.Framework.EpiLabel lblBook;
        private Ice.Lib.Framework.EpiButton btnFiscalYear;
        internal Erp.UI.Controls.Combos.GLBookCombo cboGLBook;
        private Ice.Lib.Framework.EpiTextBox txtFiscalYearSuffix;
        private Ice.Lib.Framework.EpiNumericEditor numFiscalYear;
        /// <summary>
        /// Lists UDCodes rows filtered to code type MMSchema, showing and storing CodeID.
        /// </summary>
        internal Ice.Lib.Framework.EpiCombo cboSchema;
        private Ice.Lib.Framework.EpiLabel lblZeroNegativeAmounts;
        private Ice.Lib.Framework.EpiLabel lblDeliveryNumber;
        private Ice.Lib.Framework.EpiCheckBox chkZeroNegativeAmounts;
        private Ice.Lib.Framework.EpiNumericEditor numDeliveryNumber;
        private Ice.Lib.Framework.EpiCombo cboDeliveryType;
        /// <summary>
        /// Read-only, so the value is shown but not typed; it and numDeliveryNumber both have a
        /// minimum of zero.
        /// </summary>
        private Ice.Lib.Framework.EpiNumericEditor txtLastDeliveryNumber;
        /// <summary>
        /// Shows each definition's Description but stores the hidden DefinitionID column.
        /// </summary>
        internal Ice.Lib.Framework.EpiCombo cboDefinitionID;
        private System.ComponentModel.IContainer components;


        public DetailPanel()
        {
            InitializeComponent();
        }

        #region Components Designer generated code
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.COMagneticMediaReportEntry.DetailPanel));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.gbReport = new Ice.Lib.Framework.EpiGroupBox();
			this.lblDescription = new Ice.Lib.Framework.EpiLabel();
			this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
			this.btnKeyField = new Ice.Lib.Framework.EpiButton();
			this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
			this.gbReportOptions = new Ice.Lib.Framework.EpiGroupBox();
			this.cboDefinitionID = new Ice.Lib.Framework.EpiCombo();
			this.txtLastDeliveryNumber = new Ice.Lib.Framework.EpiNumericEditor();
			this.cboDeliveryType = new Ice.Lib.Framework.EpiCombo();
			this.numDeliveryNumber = new Ice.Lib.Framework.EpiNumericEditor();
			this.chkZeroNegativeAmounts = new Ice.Lib.Framework.EpiCheckBox();
			this.lblZeroNegativeAmounts = new Ice.Lib.Framework.EpiLabel();
			this.lblDeliveryNumber = new Ice.Lib.Framework.EpiLabel();
			this.cboSchema = new Ice.Lib.Framework.EpiCombo();
			this.txtFiscalYearSuffix = new Ice.Lib.Framework.EpiTextBox();
			this.numFiscalYear = new Ice.Lib.Framework.EpiNumericEditor();
			this.cboGLBook = new Erp.UI.Controls.Combos.GLBookCombo();
			this.btnFiscalYear = new Ice.Lib.Framework.EpiButton();
			this.lblBook = new Ice.Lib.Framework.EpiLabel();
			this.lblDeliveryType = new Ice.Lib.Framework.EpiLabel();
			this.lblDefinitionID = new Ice.Lib.Framework.EpiLabel();
			this.lblSchema = new Ice.Lib.Framework.EpiLabel();
			((System.ComponentModel.ISupportInitialize)(this.gbReport)).BeginInit();
			this.gbReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).BeginInit();
			this.gbReportOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboDefinitionID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastDeliveryNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDeliveryType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDeliveryNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZeroNegativeAmounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchema)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFiscalYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGLBook)).BeginInit();
			this.SuspendLayout();
			// 
			// gbReport
			// 
			this.gbReport.Controls.Add(this.lblDescription);
			this.gbReport.Controls.Add(this.txtDescription);
			this.gbReport.Controls.Add(this.btnKeyField);
			this.gbReport.Controls.Add(this.txtKeyField);
			this.gbReport.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
			this.gbReport.Location = new System.Drawing.Point(6, 6);
			this.gbReport.Name = "gbReport";
			this.gbReport.Size = new System.Drawing.Size(600, 88);
			this.gbReport.TabIndex = 11;
			// 
			// lblDescription
			// 
			resources.ApplyResources(appearance11, "appearance14");
			this.lblDescription.Appearance = appearance11;
			this.lblDescription.EpiGuid = "843e4dfa-9651-40d3-81da-da0a15a34f29";
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDescription.Location = new System.Drawing.Point(115, 52);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(114, 17);
			this.lblDescription.TabIndex = 9;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			// 
			// txtDescription
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.txtDescription.Appearance = appearance2;
			this.txtDescription.AutoSize = false;
			this.txtDescription.DBColumn = "Description";
			this.txtDescription.EpiBinding = "COMagneticMediaReport.Description";
			this.txtDescription.EpiGuid = "19a37868-fcc9-4757-b907-b6b4a5869506";
			this.txtDescription.EpiLabel = "lblDescription";
			this.txtDescription.Location = new System.Drawing.Point(235, 50);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(339, 20);
			this.txtDescription.TabIndex = 1;
			// 
			// btnKeyField
			// 
			this.btnKeyField.DBColumn = "Search";
			this.btnKeyField.EpiBinding = "COMagneticMediaReport.Search";
			this.btnKeyField.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
			this.btnKeyField.EpiKeyField = true;
			this.btnKeyField.Location = new System.Drawing.Point(77, 24);
			this.btnKeyField.Name = "btnKeyField";
			this.btnKeyField.Size = new System.Drawing.Size(152, 22);
			this.btnKeyField.TabIndex = 7;
			this.btnKeyField.TabStop = false;
			resources.ApplyResources(this.btnKeyField, "btnKeyField");
			this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// txtKeyField
			// 
			resources.ApplyResources(appearance3, "appearance3");
			this.txtKeyField.Appearance = appearance3;
			this.txtKeyField.AutoSize = false;
			this.txtKeyField.DBColumn = "ReportID";
			this.txtKeyField.EpiBinding = "COMagneticMediaReport.ReportID";
			this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
			this.txtKeyField.EpiKeyField = true;
			this.txtKeyField.EpiLabel = "btnKeyField";
			this.txtKeyField.Location = new System.Drawing.Point(235, 25);
			this.txtKeyField.Name = "txtKeyField";
			this.txtKeyField.Size = new System.Drawing.Size(115, 20);
			this.txtKeyField.TabIndex = 0;
			// 
			// gbReportOptions
			// 
			this.gbReportOptions.Controls.Add(this.cboDefinitionID);
			this.gbReportOptions.Controls.Add(this.txtLastDeliveryNumber);
			this.gbReportOptions.Controls.Add(this.cboDeliveryType);
			this.gbReportOptions.Controls.Add(this.numDeliveryNumber);
			this.gbReportOptions.Controls.Add(this.chkZeroNegativeAmounts);
			this.gbReportOptions.Controls.Add(this.lblZeroNegativeAmounts);
			this.gbReportOptions.Controls.Add(this.lblDeliveryNumber);
			this.gbReportOptions.Controls.Add(this.cboSchema);
			this.gbReportOptions.Controls.Add(this.txtFiscalYearSuffix);
			this.gbReportOptions.Controls.Add(this.numFiscalYear);
			this.gbReportOptions.Controls.Add(this.cboGLBook);
			this.gbReportOptions.Controls.Add(this.btnFiscalYear);
			this.gbReportOptions.Controls.Add(this.lblBook);
			this.gbReportOptions.Controls.Add(this.lblDeliveryType);
			this.gbReportOptions.Controls.Add(this.lblDefinitionID);
			this.gbReportOptions.Controls.Add(this.lblSchema);
			this.gbReportOptions.EpiGuid = "744981eb-3254-4861-86ce-f774208fe610";
			this.gbReportOptions.Location = new System.Drawing.Point(6, 100);
			this.gbReportOptions.Name = "gbReportOptions";
			this.gbReportOptions.Size = new System.Drawing.Size(600, 219);
			this.gbReportOptions.TabIndex = 16;
			resources.ApplyResources(this.gbReportOptions, "gbReportOptions");
			// 
			// cboDefinitionID
			// 
			this.cboDefinitionID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboDefinitionID.DBColumn = "DefinitionID";
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboDefinitionID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.cboDefinitionID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboDefinitionID.DisplayMember = "Description";
			this.cboDefinitionID.EpiAltSearchMethod = null;
			this.cboDefinitionID.EpiBinding = "COMagneticMediaReport.DefinitionID";
			this.cboDefinitionID.EpiBOName = "Erp:BO:COMagneticMediaSetup";
			this.cboDefinitionID.EpiColumns = new string[] {
        "DefinitionID",
        "Description"};
			this.cboDefinitionID.EpiDataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
			this.cboDefinitionID.EpiGuid = "079d3154-a55e-4d44-9afe-e4f824a41c9c";
			this.cboDefinitionID.EpiHiddenColumns = new string[] {
        "DefinitionID"};
			this.cboDefinitionID.EpiLabel = "lblDefinitionID";
			this.cboDefinitionID.EpiTableName = "COMagneticMediaDef";
			this.cboDefinitionID.Location = new System.Drawing.Point(235, 100);
			this.cboDefinitionID.Name = "cboDefinitionID";
			this.cboDefinitionID.RetrieveOnActivate = true;
			this.cboDefinitionID.Size = new System.Drawing.Size(208, 22);
			this.cboDefinitionID.TabIndex = 4;
			this.cboDefinitionID.ValueMember = "DefinitionID";
			// 
			// txtLastDeliveryNumber
			// 
			this.txtLastDeliveryNumber.AlwaysInEditMode = true;
			appearance16.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtLastDeliveryNumber.Appearance = appearance16;
			this.txtLastDeliveryNumber.DBColumn = "LastDeliveryNumber";
			this.txtLastDeliveryNumber.EpiBinding = "COMagneticMediaReport.LastDeliveryNumber";
			this.txtLastDeliveryNumber.EpiGuid = "af2b2a3c-4c4b-42b9-8488-31f83f37f6bb";
			this.txtLastDeliveryNumber.Location = new System.Drawing.Point(343, 155);
			this.txtLastDeliveryNumber.MaskInput = "nnnnnnnnnnnnnnn";
			this.txtLastDeliveryNumber.MinValue = 0;
			this.txtLastDeliveryNumber.Name = "txtLastDeliveryNumber";
			this.txtLastDeliveryNumber.Nullable = true;
			this.txtLastDeliveryNumber.PromptChar = ' ';
			this.txtLastDeliveryNumber.ReadOnly = true;
			this.txtLastDeliveryNumber.Size = new System.Drawing.Size(100, 21);
			this.txtLastDeliveryNumber.TabIndex = 7;
			// 
			// cboDeliveryType
			// 
			this.cboDeliveryType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboDeliveryType.DBColumn = "DeliveryType";
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboDeliveryType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cboDeliveryType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboDeliveryType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cboDeliveryType.EpiAltSearchMethod = null;
			this.cboDeliveryType.EpiBinding = "COMagneticMediaReport.DeliveryType";
			this.cboDeliveryType.EpiFieldName = "DeliveryType";
			this.cboDeliveryType.EpiGuid = "c1ca2306-43ee-4d66-a56a-c2c9d77c3d2e";
			this.cboDeliveryType.EpiLabel = "lblDeliveryType";
			this.cboDeliveryType.EpiTableName = "COMagneticMediaReport";
			this.cboDeliveryType.Location = new System.Drawing.Point(235, 127);
			this.cboDeliveryType.Name = "cboDeliveryType";
			this.cboDeliveryType.RetrieveOnActivate = false;
			this.cboDeliveryType.Size = new System.Drawing.Size(208, 22);
			this.cboDeliveryType.TabIndex = 5;
			// 
			// numDeliveryNumber
			// 
			this.numDeliveryNumber.AlwaysInEditMode = true;
			appearance17.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.numDeliveryNumber.Appearance = appearance17;
			this.numDeliveryNumber.DBColumn = "DeliveryNumber";
			this.numDeliveryNumber.EpiBinding = "COMagneticMediaReport.DeliveryNumber";
			this.numDeliveryNumber.EpiGuid = "37ba7eff-fcc3-4f1f-94a7-4ae9b1faa3a3";
			this.numDeliveryNumber.EpiLabel = "lblDeliveryNumber";
			this.numDeliveryNumber.Location = new System.Drawing.Point(235, 155);
			this.numDeliveryNumber.MaskInput = "nnnnnnnnnnnnnnn";
			this.numDeliveryNumber.MinValue = 0;
			this.numDeliveryNumber.Name = "numDeliveryNumber";
			this.numDeliveryNumber.Nullable = true;
			this.numDeliveryNumber.PromptChar = ' ';
			this.numDeliveryNumber.Size = new System.Drawing.Size(100, 21);
			this.numDeliveryNumber.TabIndex = 6;
			// 
			// chkZeroNegativeAmounts
			// 
			this.chkZeroNegativeAmounts.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkZeroNegativeAmounts.DBColumn = "ZeroNegativeAmounts";
			this.chkZeroNegativeAmounts.EpiBinding = "COMagneticMediaReport.ZeroNegativeAmounts";
			this.chkZeroNegativeAmounts.EpiGuid = "e7a9c6bf-080b-48d7-99d0-7a90108c714c";
			this.chkZeroNegativeAmounts.EpiLabel = "lblZeroNegativeAmounts";
			this.chkZeroNegativeAmounts.Location = new System.Drawing.Point(235, 183);
			this.chkZeroNegativeAmounts.Name = "chkZeroNegativeAmounts";
			this.chkZeroNegativeAmounts.Size = new System.Drawing.Size(16, 17);
			this.chkZeroNegativeAmounts.TabIndex = 8;
			resources.ApplyResources(this.chkZeroNegativeAmounts, "chkZeroNegativeAmounts");
			// 
			// lblZeroNegativeAmounts
			// 
			resources.ApplyResources(appearance1, "appearance5");
			this.lblZeroNegativeAmounts.Appearance = appearance1;
			this.lblZeroNegativeAmounts.EpiGuid = "b6857b84-332b-411f-a52b-25b0fe793a09";
			this.lblZeroNegativeAmounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblZeroNegativeAmounts.Location = new System.Drawing.Point(7, 180);
			this.lblZeroNegativeAmounts.Name = "lblZeroNegativeAmounts";
			this.lblZeroNegativeAmounts.Size = new System.Drawing.Size(222, 21);
			this.lblZeroNegativeAmounts.TabIndex = 17;
			resources.ApplyResources(this.lblZeroNegativeAmounts, "lblZeroNegativeAmounts");
			// 
			// lblDeliveryNumber
			// 
			resources.ApplyResources(appearance7, "appearance16");
			this.lblDeliveryNumber.Appearance = appearance7;
			this.lblDeliveryNumber.EpiGuid = "ac07be6e-b2b1-46be-bc40-6cff7401aac8";
			this.lblDeliveryNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDeliveryNumber.Location = new System.Drawing.Point(90, 155);
			this.lblDeliveryNumber.Name = "lblDeliveryNumber";
			this.lblDeliveryNumber.Size = new System.Drawing.Size(139, 21);
			this.lblDeliveryNumber.TabIndex = 15;
			resources.ApplyResources(this.lblDeliveryNumber, "lblDeliveryNumber");
			// 
			// cboSchema
			// 
			this.cboSchema.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboSchema.DBColumn = "SchemaID";
			this.cboSchema.DescColumnName = "SchemaID";
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboSchema.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.cboSchema.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboSchema.DisplayMember = "CodeID";
			this.cboSchema.EpiAltSearchMethod = null;
			this.cboSchema.EpiBinding = "COMagneticMediaReport.SchemaID";
			this.cboSchema.EpiBOName = "Ice:BO:UserCodes";
			this.cboSchema.EpiColumns = new string[] {
        "CodeID"};
			this.cboSchema.EpiDataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
			this.cboSchema.EpiGuid = "05532725-e16b-48ca-a5b8-c585f6f9277e";
			this.cboSchema.EpiLabel = "lblSchema";
			this.cboSchema.EpiTableName = "UDCodes";
			this.cboSchema.Location = new System.Drawing.Point(235, 73);
			this.cboSchema.Name = "cboSchema";
			this.cboSchema.RetrieveOnActivate = true;
			this.cboSchema.SearchFilter = "CodeTypeID = \'MMSchema\'";
			this.cboSchema.Size = new System.Drawing.Size(208, 22);
			this.cboSchema.TabIndex = 3;
			this.cboSchema.ValueMember = "CodeID";
			// 
			// txtFiscalYearSuffix
			// 
			resources.ApplyResources(appearance8, "appearance8");
			this.txtFiscalYearSuffix.Appearance = appearance8;
			this.txtFiscalYearSuffix.AutoSize = false;
			this.txtFiscalYearSuffix.DBColumn = "FiscalYearSuffix";
			this.txtFiscalYearSuffix.EpiBinding = "COMagneticMediaReport.FiscalYearSuffix";
			this.txtFiscalYearSuffix.EpiGuid = "9443136c-a3a4-42b6-909a-64b76104e601";
			this.txtFiscalYearSuffix.Location = new System.Drawing.Point(341, 46);
			this.txtFiscalYearSuffix.Name = "txtFiscalYearSuffix";
			this.txtFiscalYearSuffix.Size = new System.Drawing.Size(102, 21);
			this.txtFiscalYearSuffix.TabIndex = 2;
			// 
			// numFiscalYear
			// 
			this.numFiscalYear.AlwaysInEditMode = true;
			appearance10.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.numFiscalYear.Appearance = appearance10;
			this.numFiscalYear.DBColumn = "FiscalYear";
			this.numFiscalYear.EpiBinding = "COMagneticMediaReport.FiscalYear";
			this.numFiscalYear.EpiGuid = "b1a79ab0-7ed4-4cdd-9efc-a3aacdae530c";
			this.numFiscalYear.EpiLabel = "btnFiscalYear";
			this.numFiscalYear.Location = new System.Drawing.Point(235, 46);
			this.numFiscalYear.MaskInput = "nnnnnnnnnnnnnnn";
			this.numFiscalYear.Name = "numFiscalYear";
			this.numFiscalYear.Nullable = true;
			this.numFiscalYear.PromptChar = ' ';
			this.numFiscalYear.Size = new System.Drawing.Size(100, 21);
			this.numFiscalYear.TabIndex = 1;
			// 
			// cboGLBook
			// 
			this.cboGLBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboGLBook.DBColumn = "BookID";
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboGLBook.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.cboGLBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboGLBook.EpiAltSearchMethod = null;
			this.cboGLBook.EpiBinding = "COMagneticMediaReport.BookID";
			this.cboGLBook.EpiGuid = "027e6524-f7f2-47c2-897f-28a733393edb";
			this.cboGLBook.EpiLabel = "lblBook";
			this.cboGLBook.Location = new System.Drawing.Point(235, 18);
			this.cboGLBook.Name = "cboGLBook";
			this.cboGLBook.Size = new System.Drawing.Size(208, 22);
			this.cboGLBook.TabIndex = 0;
			// 
			// btnFiscalYear
			// 
			this.btnFiscalYear.DBColumn = "FiscalYearBtn";
			this.btnFiscalYear.EpiBinding = "COMagneticMediaReport.FiscalYearBtn";
			this.btnFiscalYear.EpiGuid = "0f948075-7b39-4659-8d59-c10147ed6692";
			this.btnFiscalYear.Location = new System.Drawing.Point(77, 45);
			this.btnFiscalYear.Name = "btnFiscalYear";
			this.btnFiscalYear.Size = new System.Drawing.Size(152, 22);
			this.btnFiscalYear.TabIndex = 10;
			resources.ApplyResources(this.btnFiscalYear, "btnFiscalYear");
			// 
			// lblBook
			// 
			resources.ApplyResources(appearance9, "appearance9");
			this.lblBook.Appearance = appearance9;
			this.lblBook.EpiGuid = "1b1bdd5e-0546-4f37-9f21-950e567ef7c2";
			this.lblBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblBook.Location = new System.Drawing.Point(114, 19);
			this.lblBook.Name = "lblBook";
			this.lblBook.Size = new System.Drawing.Size(115, 21);
			this.lblBook.TabIndex = 9;
			resources.ApplyResources(this.lblBook, "lblBook");
			// 
			// lblDeliveryType
			// 
			resources.ApplyResources(appearance18, "appearance18");
			this.lblDeliveryType.Appearance = appearance18;
			this.lblDeliveryType.EpiGuid = "d7ffe23c-c8ae-47e3-9df0-a18124e9784f";
			this.lblDeliveryType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDeliveryType.Location = new System.Drawing.Point(90, 128);
			this.lblDeliveryType.Name = "lblDeliveryType";
			this.lblDeliveryType.Size = new System.Drawing.Size(139, 21);
			this.lblDeliveryType.TabIndex = 5;
			resources.ApplyResources(this.lblDeliveryType, "lblDeliveryType");
			// 
			// lblDefinitionID
			// 
			resources.ApplyResources(appearance4, "appearance19");
			this.lblDefinitionID.Appearance = appearance4;
			this.lblDefinitionID.EpiGuid = "e353e939-6bf9-43e3-8227-0b3bee8ed86c";
			this.lblDefinitionID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDefinitionID.Location = new System.Drawing.Point(90, 101);
			this.lblDefinitionID.Name = "lblDefinitionID";
			this.lblDefinitionID.Size = new System.Drawing.Size(139, 21);
			this.lblDefinitionID.TabIndex = 4;
			resources.ApplyResources(this.lblDefinitionID, "lblDefinitionID");
			// 
			// lblSchema
			// 
			resources.ApplyResources(appearance14, "appearance20");
			this.lblSchema.Appearance = appearance14;
			this.lblSchema.EpiGuid = "da74394c-bd33-4cdc-824c-c1cab68398cd";
			this.lblSchema.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSchema.Location = new System.Drawing.Point(90, 74);
			this.lblSchema.Name = "lblSchema";
			this.lblSchema.Size = new System.Drawing.Size(139, 21);
			this.lblSchema.TabIndex = 3;
			resources.ApplyResources(this.lblSchema, "lblSchema");
			// 
			// DetailPanel
			// 
			this.Controls.Add(this.gbReportOptions);
			this.Controls.Add(this.gbReport);
			this.Name = "DetailPanel";
			this.Size = new System.Drawing.Size(619, 331);
			this.Controls.SetChildIndex(this.gbReport, 0);
			this.Controls.SetChildIndex(this.gbReportOptions, 0);
			((System.ComponentModel.ISupportInitialize)(this.gbReport)).EndInit();
			this.gbReport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).EndInit();
			this.gbReportOptions.ResumeLayout(false);
			this.gbReportOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboDefinitionID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastDeliveryNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDeliveryType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDeliveryNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZeroNegativeAmounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchema)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFiscalYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGLBook)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
    }
}
