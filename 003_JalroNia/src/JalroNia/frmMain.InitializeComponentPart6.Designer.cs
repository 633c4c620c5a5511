using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain
    {

        private void InitializeComponentPart6()
        {
 
            this.counterReportToolStripMenuItem.Name = "counterReportToolStripMenuItem";
            this.counterReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.counterReportToolStripMenuItem.Text = "Counter Report";
            this.counterReportToolStripMenuItem.Visible = false;
            this.counterReportToolStripMenuItem.Click += new System.EventHandler(this.counterReportToolStripMenuItem_Click);
            // 
            // mnuSearchInvoice
            // 
            this.mnuSearchInvoice.Image = global::JalroNia.Properties.Resources.Preview;
            this.mnuSearchInvoice.Name = "mnuSearchInvoice";
            this.mnuSearchInvoice.Size = new System.Drawing.Size(150, 22);
            this.mnuSearchInvoice.Text = "Search Invoice";
            this.mnuSearchInvoice.Click += new System.EventHandler(this.mnuSearchInvoice_Click);
            // 
            // mnuDashBoardviewer
            // 
            this.mnuDashBoardviewer.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.mnuDashBoardviewer.Name = "mnuDashBoardviewer";
            this.mnuDashBoardviewer.Size = new System.Drawing.Size(150, 22);
            this.mnuDashBoardviewer.Text = "DashBoard viewer";
            this.mnuDashBoardviewer.Visible = false;
            this.mnuDashBoardviewer.Click += new System.EventHandler(this.mnuDashBoardviewer_Click);
            // 
            // mnuFAM
            // 
            this.mnuFAM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFAMMasters,
            this.MnuFAMTransaction,
            this.mnuFAMReports});
            this.mnuFAM.Name = "mnuFAM";
            this.mnuFAM.Size = new System.Drawing.Size(78, 20);
            this.mnuFAM.Text = "Fixed Assets";
            this.mnuFAM.Visible = false;
            this.mnuFAM.Click += new System.EventHandler(this.MnuFAM_Click);
            // 
            // MnuFAMMasters
            // 
            this.MnuFAMMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAssetTypes,
            this.MnuAssetDepartment,
            this.mnuFixedAssetRegister});
            this.MnuFAMMasters.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.MnuFAMMasters.Name = "MnuFAMMasters";
            this.MnuFAMMasters.Size = new System.Drawing.Size(139, 22);
            this.MnuFAMMasters.Text = "Masters";
            // 
            // MnuAssetTypes
            // 
            this.MnuAssetTypes.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.MnuAssetTypes.Name = "MnuAssetTypes";
            this.MnuAssetTypes.Size = new System.Drawing.Size(178, 22);
            this.MnuAssetTypes.Text = "Asset Types";
            this.MnuAssetTypes.Click += new System.EventHandler(this.MnuAssetTypes_Click);
            // 
            // MnuAssetDepartment
            // 
            this.MnuAssetDepartment.Image = global::JalroNia.Properties.Resources.departmnet;
            this.MnuAssetDepartment.Name = "MnuAssetDepartment";
            this.MnuAssetDepartment.Size = new System.Drawing.Size(178, 22);
            this.MnuAssetDepartment.Text = "Asset Department";
            this.MnuAssetDepartment.Click += new System.EventHandler(this.MnuAssetDepartment_Click);
            // 
            // mnuFixedAssetRegister
            // 
            this.mnuFixedAssetRegister.Image = global::JalroNia.Properties.Resources.Schemes;
            this.mnuFixedAssetRegister.Name = "mnuFixedAssetRegister";
            this.mnuFixedAssetRegister.Size = new System.Drawing.Size(178, 22);
            this.mnuFixedAssetRegister.Text = "Fixed Asset Register";
            this.mnuFixedAssetRegister.Click += new System.EventHandler(this.MnuFixedAssetRegister_Click);
            // 
            // MnuFAMTransaction
            // 
            this.MnuFAMTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationProcessing});
            this.MnuFAMTransaction.Image = global::JalroNia.Properties.Resources.transaction2;
            this.MnuFAMTransaction.Name = "MnuFAMTransaction";
            this.MnuFAMTransaction.Size = new System.Drawing.Size(139, 22);
            this.MnuFAMTransaction.Text = "Transactions";
            // 
            // mnuDepreciationProcessing
            // 
            this.mnuDepreciationProcessing.Image = global::JalroNia.Properties.Resources.Scheme_settings;
            this.mnuDepreciationProcessing.Name = "mnuDepreciationProcessing";
            this.mnuDepreciationProcessing.Size = new System.Drawing.Size(201, 22);
            this.mnuDepreciationProcessing.Text = "Depreciation Processing";
            this.mnuDepreciationProcessing.Click += new System.EventHandler(this.MnuDepreciationProcessing_Click);
            // 
            // mnuFAMReports
            // 
            this.mnuFAMReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDepreciationReports});
            this.mnuFAMReports.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.mnuFAMReports.Name = "mnuFAMReports";
            this.mnuFAMReports.Size = new System.Drawing.Size(139, 22);
            this.mnuFAMReports.Text = "Reports";
            // 
            // mnuDepreciationReports
            // 
            this.mnuDepreciationReports.Image = global::JalroNia.Properties.Resources.Shelfs;
            this.mnuDepreciationReports.Name = "mnuDepreciationReports";
            this.mnuDepreciationReports.Size = new System.Drawing.Size(184, 22);
            this.mnuDepreciationReports.Text = "Depreciation Report";
            this.mnuDepreciationReports.Click += new System.EventHandler(this.MnuDepreciationReports_Click);
            // 
            // MnuHRHeader
            // 
            this.MnuHRHeader.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuHRMaster,
            this.MnuHRTransactions,
            this.MnuHRReport});
            this.MnuHRHeader.Name = "MnuHRHeader";
            this.MnuHRHeader.Size = new System.Drawing.Size(35, 20);
            this.MnuHRHeader.Text = "HR";
            // 
            // MnuHRMaster
            // 
            this.MnuHRMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuEmployee,
            this.MnuBenifitAndDeductions,
            this.MnuEmpDesignation,
            this.MnuLeaveType,
            this.MnuJobWroks,
            this.MnuEmpDocuments,
            this.mnuHRMore});
            this.MnuHRMaster.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.MnuHRMaster.Name = "MnuHRMaster";
            this.MnuHRMaster.Size = new System.Drawing.Size(139, 22);
            this.MnuHRMaster.Text = "Masters";
            // 
            // MnuEmployee
            // 
            this.MnuEmployee.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmployee.Name = "MnuEmployee";
            this.MnuEmployee.Size = new System.Drawing.Size(202, 22);
            this.MnuEmployee.Text = "Employees";
            this.MnuEmployee.Click += new System.EventHandler(this.EmployeeToolStripMenuItem_Click);
            // 
            // MnuBenifitAndDeductions
            // 
            this.MnuBenifitAndDeductions.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuBenifitAndDeductions.Name = "MnuBenifitAndDeductions";
            this.MnuBenifitAndDeductions.Size = new System.Drawing.Size(202, 22);
            this.MnuBenifitAndDeductions.Text = "Benifits and Deductions";
            this.MnuBenifitAndDeductions.Visible = false;
            this.MnuBenifitAndDeductions.Click += new System.EventHandler(this.benefitsAndToolStripMenuItem_Click);
            // 
            // MnuEmpDesignation
            // 
            this.MnuEmpDesignation.Image = global::JalroNia.Properties.Resources.EmployeeDesignation;
            this.MnuEmpDesignation.Name = "MnuEmpDesignation";
            this.MnuEmpDesignation.Size = new System.Drawing.Size(202, 22);
            this.MnuEmpDesignation.Text = "Employee Designation";
            this.MnuEmpDesignation.Click += new System.EventHandler(this.employeeDesignationToolStripMenuItem_Click);
            // 
            // MnuLeaveType
            // 
            this.MnuLeaveType.Image = global::JalroNia.Properties.Resources.Leave;
            this.MnuLeaveType.Name = "MnuLeaveType";
            this.MnuLeaveType.Size = new System.Drawing.Size(202, 22);
            this.MnuLeaveType.Text = "Leave Type";
            this.MnuLeaveType.Visible = false;
            this.MnuLeaveType.Click += new System.EventHandler(this.MnuLeaveType_Click);
            // 
            // MnuJobWroks
            // 
            this.MnuJobWroks.Image = global::JalroNia.Properties.Resources.Job_Work;
            this.MnuJobWroks.Name = "MnuJobWroks";
            this.MnuJobWroks.Size = new System.Drawing.Size(202, 22);
            this.MnuJobWroks.Text = "Job Works";
            this.MnuJobWroks.Click += new System.EventHandler(this.MnuJobWroks_Click);
            // 
            // MnuEmpDocuments
            // 
            this.MnuEmpDocuments.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.MnuEmpDocuments.Name = "MnuEmpDocuments";
            this.MnuEmpDocuments.Size = new System.Drawing.Size(202, 22);
            this.MnuEmpDocuments.Text = "Employee documents";
            this.MnuEmpDocuments.Click += new System.EventHandler(this.MnuEmpDocuments_Click);
            // 
            // mnuHRMore
            // 
            this.mnuHRMore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuM_BenefitsAndDeducts,
            this.mnuEmpDeducts,
            this.employeeLoanMasterToolStripMenuItem});
            this.mnuHRMore.Image = global::JalroNia.Properties.Resources.Add_to_Fav;
            this.mnuHRMore.Name = "mnuHRMore";
            this.mnuHRMore.Size = new System.Drawing.Size(202, 22);
            this.mnuHRMore.Text = "More";
            // 
            // mnuM_BenefitsAndDeducts
            // 
            this.mnuM_BenefitsAndDeducts.Name = "mnuM_BenefitsAndDeducts";
            this.mnuM_BenefitsAndDeducts.Size = new System.Drawing.Size(194, 22);
            this.mnuM_BenefitsAndDeducts.Text = "Benefits and Deductions";
            this.mnuM_BenefitsAndDeducts.Click += new System.EventHandler(this.mnuM_BenefitsAndDeducts_Click);
            // 
            // mnuEmpDeducts
            // 
            this.mnuEmpDeducts.Name = "mnuEmpDeducts";
            this.mnuEmpDeducts.Size = new System.Drawing.Size(194, 22);
            this.mnuEmpDeducts.Text = "Employee Deductions";
            this.mnuEmpDeducts.Click += new System.EventHandler(this.mnuEmpDeducts_Click);
            // 
            // employeeLoanMasterToolStripMenuItem
            // 
            this.employeeLoanMasterToolStripMenuItem.Name = "employeeLoanMasterToolStripMenuItem";
            this.employeeLoanMasterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.employeeLoanMasterToolStripMenuItem.Text = "Employee Loan Master";
            this.employeeLoanMasterToolStripMenuItem.Click += new System.EventHandler(this.employeeLoanMasterToolStripMenuItem_Click);
            // 
            // MnuHRTransactions
            // 
            this.MnuHRTransactions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuEmpBenifitDeduction,
            this.MnuLeaveEntry,
            this.MnuEmpTimeManagement,
            this.MnuSalaryProcess,
            this.MnuJobWorkEntry,
            this.MnuIncentiveProcess,
            this.mnuPunchDetails,
            this.mnuImportPunchDetails,
            this.mnuHourlyWageTransaction,
            this.mnuLoanProcess});
            this.MnuHRTransactions.Image = global::JalroNia.Properties.Resources.transaction2;
            this.MnuHRTransactions.Name = "MnuHRTransactions";
            this.MnuHRTransactions.Size = new System.Drawing.Size(139, 22);
            this.MnuHRTransactions.Text = "Transactions";
            // 
            // MnuEmpBenifitDeduction
            // 
            this.MnuEmpBenifitDeduction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editDeleteToolStripMenuItem1});
            this.MnuEmpBenifitDeduction.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmpBenifitDeduction.Name = "MnuEmpBenifitDeduction";
            this.MnuEmpBenifitDeduction.Size = new System.Drawing.Size(257, 22);
            this.MnuEmpBenifitDeduction.Text = "Employee Benifits and Deduction";
            this.MnuEmpBenifitDeduction.Visible = false;
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // editDeleteToolStripMenuItem1
            // 
            this.editDeleteToolStripMenuItem1.Name = "editDeleteToolStripMenuItem1";
            this.editDeleteToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.editDeleteToolStripMenuItem1.Text = "Edit/Delete";
            this.editDeleteToolStripMenuItem1.Click += new System.EventHandler(this.editDeleteToolStripMenuItem1_Click);
            // 
            // MnuLeaveEntry
            // 
            this.MnuLeaveEntry.Image = global::JalroNia.Properties.Resources.Leave;
            this.MnuLeaveEntry.Name = "MnuLeaveEntry";
            this.MnuLeaveEntry.Size = new System.Drawing.Size(257, 22);
            this.MnuLeaveEntry.Text = "Employee Leave Entry";
            this.MnuLeaveEntry.Click += new System.EventHandler(this.MnuLeaveEntry_Click);
            // 
            // MnuEmpTimeManagement
            // 
            this.MnuEmpTimeManagement.Image = global::JalroNia.Properties.Resources.departmnet;
            this.MnuEmpTimeManagement.Name = "MnuEmpTimeManagement";
            this.MnuEmpTimeManagement.Size = new System.Drawing.Size(257, 22);
            this.MnuEmpTimeManagement.Text = "Employee Time Management";
            this.MnuEmpTimeManagement.Visible = false;
            this.MnuEmpTimeManagement.Click += new System.EventHandler(this.employeeTimeManagementToolStripMenuItem_Click);
            // 
            // MnuSalaryProcess
            // 
            this.MnuSalaryProcess.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.MnuSalaryProcess.Name = "MnuSalaryProcess";
            this.MnuSalaryProcess.Size = new System.Drawing.Size(257, 22);
            this.MnuSalaryProcess.Text = "Salary Process";
            this.MnuSalaryProcess.Click += new System.EventHandler(this.MnuSalaryProcess_Click);
            // 
            // MnuJobWorkEntry
            // 
            this.MnuJobWorkEntry.Image = global::JalroNia.Properties.Resources.JobWorkEntry;
            this.MnuJobWorkEntry.Name = "MnuJobWorkEntry";
            this.MnuJobWorkEntry.Size = new System.Drawing.Size(257, 22);
            this.MnuJobWorkEntry.Text = "Job Work Entry";
            this.MnuJobWorkEntry.Visible = false;
            this.MnuJobWorkEntry.Click += new System.EventHandler(this.MnuJobWorkEntry_Click);
            // 
            // MnuIncentiveProcess
            // 
            this.MnuIncentiveProcess.Image = global::JalroNia.Properties.Resources.Incentive_Process;
            this.MnuIncentiveProcess.Name = "MnuIncentiveProcess";
            this.MnuIncentiveProcess.Size = new System.Drawing.Size(257, 22);
            this.MnuIncentiveProcess.Text = "Incentive Process";
            this.MnuIncentiveProcess.Click += new System.EventHandler(this.MnuIncentiveProcess_Click);
            // 
            // mnuPunchDetails
            // 
            this.mnuPunchDetails.Image = global::JalroNia.Properties.Resources.shift;
            this.mnuPunchDetails.Name = "mnuPunchDetails";
            this.mnuPunchDetails.Size = new System.Drawing.Size(257, 22);
            this.mnuPunchDetails.Text = "Punch Details";
            this.mnuPunchDetails.Visible = false;
            this.mnuPunchDetails.Click += new System.EventHandler(this.mnuPunchDetails_Click);
            // 
            // mnuImportPunchDetails
            // 
            this.mnuImportPunchDetails.Image = global::JalroNia.Properties.Resources.Last_Visit_Report;
            this.mnuImportPunchDetails.Name = "mnuImportPunchDetails";
            this.mnuImportPunchDetails.Size = new System.Drawing.Size(257, 22);
            this.mnuImportPunchDetails.Text = "Import Punch Details";
            this.mnuImportPunchDetails.Visible = false;
            this.mnuImportPunchDetails.Click += new System.EventHandler(this.mnuImportPunchDetails_Click);
            // 
            // mnuHourlyWageTransaction
            // 
            this.mnuHourlyWageTransaction.Image = global::JalroNia.Properties.Resources.shift;
            this.mnuHourlyWageTransaction.Name = "mnuHourlyWageTransaction";
            this.mnuHourlyWageTransaction.Size = new System.Drawing.Size(257, 22);
            this.mnuHourlyWageTransaction.Text = "Hourliy Wage Transaction";
            this.mnuHourlyWageTransaction.Visible = false;
            this.mnuHourlyWageTransaction.Click += new System.EventHandler(this.mnuHourlyWageTransaction_Click);
            // 
            // mnuLoanProcess
            // 
            this.mnuLoanProcess.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.mnuLoanProcess.Name = "mnuLoanProcess";
            this.mnuLoanProcess.Size = new System.Drawing.Size(257, 22);
            this.mnuLoanProcess.Text = "Employee Loan Process";
            this.mnuLoanProcess.Visible = false;
            this.mnuLoanProcess.Click += new System.EventHandler(this.mnuLoanProcess_Click);
            // 
            // MnuHRReport
            // 
            this.MnuHRReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeeDocumentsToolStripMenuItem,
            this.MnuEmployeeDetails,
            this.MnuSalarySlip,
            this.MnuSalaryReport,
            this.mnuLoanReport});
            this.MnuHRReport.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.MnuHRReport.Name = "MnuHRReport";
            this.MnuHRReport.Size = new System.Drawing.Size(139, 22);
            this.MnuHRReport.Text = "Reports";
            // 
            // employeeDocumentsToolStripMenuItem
            // 
            this.employeeDocumentsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.employeeDocumentsToolStripMenuItem.Name = "employeeDocumentsToolStripMenuItem";
            this.employeeDocumentsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.employeeDocumentsToolStripMenuItem.Text = "Employee Documents";
            this.employeeDocumentsToolStripMenuItem.Click += new System.EventHandler(this.employeeDocumentsToolStripMenuItem_Click);
            // 
            // MnuEmployeeDetails
            // 
            this.MnuEmployeeDetails.Image = global::JalroNia.Properties.Resources.Employee;
            this.MnuEmployeeDetails.Name = "MnuEmployeeDetails";
            this.MnuEmployeeDetails.Size = new System.Drawing.Size(190, 22);
            this.MnuEmployeeDetails.Text = "Employee Details";
            this.MnuEmployeeDetails.Click += new System.EventHandler(this.MnuEmployeeDetails_Click);
            // 
            // MnuSalarySlip
            // 
            this.MnuSalarySlip.Image = global::JalroNia.Properties.Resources.Discount_Report;
            this.MnuSalarySlip.Name = "MnuSalarySlip";
            this.MnuSalarySlip.Size = new System.Drawing.Size(190, 22);
            this.MnuSalarySlip.Text = "Salary Slip";
            this.MnuSalarySlip.Click += new System.EventHandler(this.MnuSalarySlip_Click);
            // 
            // MnuSalaryReport
            // 
            this.MnuSalaryReport.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.MnuSalaryReport.Name = "MnuSalaryReport";
            this.MnuSalaryReport.Size = new System.Drawing.Size(190, 22);
            this.MnuSalaryReport.Text = "Salary Report";
            this.MnuSalaryReport.Click += new System.EventHandler(this.MnuSalaryReport_Click);
            // 
            // mnuLoanReport
            // 
            this.mnuLoanReport.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.mnuLoanReport.Name = "mnuLoanReport";
            this.mnuLoanReport.Size = new System.Drawing.Size(190, 22);
            this.mnuLoanReport.Text = "Loan Report";
            this.mnuLoanReport.Visible = false;
            this.mnuLoanReport.Click += new System.EventHandler(this.mnuLoanReport_Click);
            // 
            // MnuManufacture
            // 
            this.MnuManufacture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuBillofMaterials,
            this.MnuProduction,
            this.reportToolStripMenuItem});
            this.MnuManufacture.Name = "MnuManufacture";
            this.MnuManufacture.Size = new System.Drawing.Size(134, 20);
            this.MnuManufacture.Text = "Production/Service";
            this.MnuManufacture.Visible = false;
            // 
            // MnuBillofMaterials
            // 
            this.MnuBillofMaterials.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuBillofMaterials.Name = "MnuBillofMaterials";
            this.MnuBillofMaterials.Size = new System.Drawing.Size(155, 22);
            this.MnuBillofMaterials.Text = "Bill of Materials";
            this.MnuBillofMaterials.Click += new System.EventHandler(this.MnuBillofMaterials_Click);
            // 
            // MnuProduction
            // 
            this.MnuProduction.Image = global::JalroNia.Properties.Resources.product_list;
            this.MnuProduction.Name = "MnuProduction";
            this.MnuProduction.Size = new System.Drawing.Size(155, 22);
            this.MnuProduction.Text = "Production";
            this.MnuProduction.Click += new System.EventHandler(this.MnuProduction_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuProductionRpt});
            this.reportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // MnuProductionRpt
            // 
            this.MnuProductionRpt.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.MnuProductionRpt.Name = "MnuProductionRpt";
            this.MnuProductionRpt.Size = new System.Drawing.Size(171, 22);
            this.MnuProductionRpt.Text = "ProductionService";
            this.MnuProductionRpt.Click += new System.EventHandler(this.MnuProductionRpt_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem,
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.MnuTileHorizontal,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.tsToolbar,
            this.calculatorToolStripMenuItem,
            this.dateChangeToolStripMenuItem,
            this.mnuCounterChange,
            this.mnuSyncCentralizedCards,
            this.switchToolStripMenuItem,
            this.generalPrinterSettingsToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.mnuChangePassword,
            this.dashBoardDesignerToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(68, 20);
            this.windowsMenu.Text = "&Windows";
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Image = global::JalroNia.Properties.Resources.new_window;
            this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
            this.newWindowToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.newWindowToolStripMenuItem.Text = "&New Window";
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.ShowNewForm);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Image = global::JalroNia.Properties.Resources.cascade;
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.cascadeToolStripMenuItem.Text = "&Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Tilevertical;
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.tileVerticalToolStripMenuItem.Text = "Tile &Vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // MnuTileHorizontal
            // 
            this.MnuTileHorizontal.Image = global::JalroNia.Properties.Resources.Tilehorizontal;
            this.MnuTileHorizontal.Name = "MnuTileHorizontal";
            this.MnuTileHorizontal.Size = new System.Drawing.Size(235, 22);
            this.MnuTileHorizontal.Text = "Tile &Horizontal";
            this.MnuTileHorizontal.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Image = global::JalroNia.Properties.Resources.CloseAll;
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.closeAllToolStripMenuItem.Text = "C&lose All";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.ArrangeIcons;
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.arrangeIconsToolStripMenuItem.Text = "&Arrange Icons";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // tsToolbar
            // 
            this.tsToolbar.Checked = true;
            this.tsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.Size = new System.Drawing.Size(235, 22);
            this.tsToolbar.Text = "&Toolbar";
            this.tsToolbar.Click += new System.EventHandler(this.tsToolbar_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Image = global::JalroNia.Properties.Resources.calculater;
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.calculatorToolStripMenuItem.Text = "Ca&lculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // dateChangeToolStripMenuItem
            // 
            this.dateChangeToolStripMenuItem.Image = global::JalroNia.Properties.Resources.contents;
            this.dateChangeToolStripMenuItem.Name = "dateChangeToolStripMenuItem";
            this.dateChangeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Control)));
            this.dateChangeToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dateChangeToolStripMenuItem.Text = "Date Synchronization";
            this.dateChangeToolStripMenuItem.Click += new System.EventHandler(this.dateChangeToolStripMenuItem_Click);
            // 
            // mnuCounterChange
            // 
            this.mnuCounterChange.Image = global::JalroNia.Properties.Resources.sales2161;
            this.mnuCounterChange.Name = "mnuCounterChange";
            this.mnuCounterChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control)));
            this.mnuCounterChange.Size = new System.Drawing.Size(235, 22);
            this.mnuCounterChange.Text = "Counter Login";
            this.mnuCounterChange.Click += new System.EventHandler(this.mnuCounterChange_Click);
            // 
            // mnuSyncCentralizedCards
            // 
            this.mnuSyncCentralizedCards.Checked = true;
            this.mnuSyncCentralizedCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuSyncCentralizedCards.Name = "mnuSyncCentralizedCards";
            this.mnuSyncCentralizedCards.Size = new System.Drawing.Size(235, 22);
            this.mnuSyncCentralizedCards.Text = "Sync Centralized Cards Data";
            this.mnuSyncCentralizedCards.Visible = false;
            this.mnuSyncCentralizedCards.Click += new System.EventHandler(this.mnuSyncCentralizedCards_Click);
            // 
            // switchToolStripMenuItem
            // 
            this.switchToolStripMenuItem.Name = "switchToolStripMenuItem";
            this.switchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control)));
            this.switchToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.switchToolStripMenuItem.Text = "Switch User";
            this.switchToolStripMenuItem.Visible = false;
            this.switchToolStripMenuItem.Click += new System.EventHandler(this.switchToolStripMenuItem_Click);
            // 
            // generalPrinterSettingsToolStripMenuItem
            // 
            this.generalPrinterSettingsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.settings;
            this.generalPrinterSettingsToolStripMenuItem.Name = "generalPrinterSettingsToolStripMenuItem";
            this.generalPrinterSettingsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.generalPrinterSettingsToolStripMenuItem.Text = "General Settings";
            this.generalPrinterSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalPrinterSettingsToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::JalroNia.Properties.Resources.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // mnuChangePassword
            // 
            this.mnuChangePassword.Image = global::JalroNia.Properties.Resources.Key_16x16;
            this.mnuChangePassword.Name = "mnuChangePassword";
            this.mnuChangePassword.Size = new System.Drawing.Size(235, 22);
            this.mnuChangePassword.Text = "Change Password/Pin-Change";
            this.mnuChangePassword.Click += new System.EventHandler(this.mnuChangePassword_Click);
            // 
            // dashBoardDesignerToolStripMenuItem
            // 
            this.dashBoardDesignerToolStripMenuItem.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.dashBoardDesignerToolStripMenuItem.Name = "dashBoardDesignerToolStripMenuItem";
            this.dashBoardDesignerToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.dashBoardDesignerToolStripMenuItem.Text = "DashBoard Designer";
            this.dashBoardDesignerToolStripMenuItem.Visible = false;
            this.dashBoardDesignerToolStripMenuItem.Click += new System.EventHandler(this.dashBoardDesignerToolStripMenuItem_Click);
            // 
            // MnuLanguages
            // 
            this.MnuLanguages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEnglish,
            this.tsArabic,
            this.tsMalayalam});
            this.MnuLanguages.Name = "MnuLanguages";
            this.MnuLanguages.Size = new System.Drawing.Size(76, 20);
            this.MnuLanguages.Text = "&Language";
            // 
            // tsEnglish
            // 
            this.tsEnglish.Checked = true;
            this.tsEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsEnglish.Name = "tsEnglish";
            this.tsEnglish.Size = new System.Drawing.Size(133, 22);
            this.tsEnglish.Text = "&English";
            this.tsEnglish.Click += new System.EventHandler(this.tsEnglish_Click);
            // 
            // tsArabic
            // 
            this.tsArabic.Name = "tsArabic";
            this.tsArabic.Size = new System.Drawing.Size(133, 22);
            this.tsArabic.Text = "&Arabic";
            this.tsArabic.Click += new System.EventHandler(this.tsArabic_Click);
            // 
            // tsMalayalam
            // 
            this.tsMalayalam.Name = "tsMalayalam";
            this.tsMalayalam.Size = new System.Drawing.Size(133, 22);
            this.tsMalayalam.Text = "Malayalam";
            this.tsMalayalam.Visible = false;
            this.tsMalayalam.Click += new System.EventHandler(this.tsMalayalam_Click);
            // 
            // MnuDashBoard
            // 
            this.MnuDashBoard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.summaryReportsToolStripMenuItem,
            this.itemWiseReportsToolStripMenuItem});
            this.MnuDashBoard.Name = "MnuDashBoard";
            this.MnuDashBoard.Size = new System.Drawing.Size(76, 20);
            this.MnuDashBoard.Text = "&DashBoard";
            this.MnuDashBoard.Visible = false;
            // 
            // summaryReportsToolStripMenuItem
            // 
            this.summaryReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesSummaryToolStripMenuItem1,
            this.salesReturnSummaryToolStripMenuItem1,
            this.salesOrderToolStripMenuItem2,
            this.purchaseToolStripMenuItem2,
            this.purhcaseReturnToolStripMenuItem});
            this.summaryReportsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.summaryReportsToolStripMenuItem.Name = "summaryReportsToolStripMenuItem";
            this.summaryReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.summaryReportsToolStripMenuItem.Text = "Summary Reports";
            // 
            // salesSummaryToolStripMenuItem1
            // 
            this.salesSummaryToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesSummaryToolStripMenuItem1.Name = "salesSummaryToolStripMenuItem1";
            this.salesSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesSummaryToolStripMenuItem1.Text = "Sales Summary";
            this.salesSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem1_Click_1);
            // 
            // salesReturnSummaryToolStripMenuItem1
            // 
            this.salesReturnSummaryToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.salesReturnSummaryToolStripMenuItem1.Name = "salesReturnSummaryToolStripMenuItem1";
            this.salesReturnSummaryToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.salesReturnSummaryToolStripMenuItem1.Text = "Sales Return";
            this.salesReturnSummaryToolStripMenuItem1.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem1_Click);
            // 
            // salesOrderToolStripMenuItem2
            // 
            this.salesOrderToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.salesOrderToolStripMenuItem2.Name = "salesOrderToolStripMenuItem2";
            this.salesOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem2.Text = "Sales Order";
            this.salesOrderToolStripMenuItem2.Click += new System.EventHandler(this.salesOrderToolStripMenuItem2_Click);
            // 
            // purchaseToolStripMenuItem2
            // 
            this.purchaseToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.purchase;
            this.purchaseToolStripMenuItem2.Name = "purchaseToolStripMenuItem2";
            this.purchaseToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem2.Text = "Purchase";
            this.purchaseToolStripMenuItem2.Click += new System.EventHandler(this.purchaseToolStripMenuItem2_Click);
            // 
            // purhcaseReturnToolStripMenuItem
            // 
            this.purhcaseReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.purhcaseReturnToolStripMenuItem.Name = "purhcaseReturnToolStripMenuItem";
            this.purhcaseReturnToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.purhcaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purhcaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purhcaseReturnToolStripMenuItem_Click);
            // 
            // itemWiseReportsToolStripMenuItem
            // 
            this.itemWiseReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesToolStripMenuItem2,
            this.salesReturnToolStripMenuItem2,
            this.salesOrderToolStripMenuItem3,
            this.purchaseToolStripMenuItem3,
            this.purchaseReturnToolStripMenuItem3,
            this.purchaseOrderToolStripMenuItem2});
            this.itemWiseReportsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Item_Wise_Summary;
            this.itemWiseReportsToolStripMenuItem.Name = "itemWiseReportsToolStripMenuItem";
            this.itemWiseReportsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.itemWiseReportsToolStripMenuItem.Text = "Item Wise Reports";
            // 
            // salesToolStripMenuItem2
            // 
            this.salesToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.salesToolStripMenuItem2.Name = "salesToolStripMenuItem2";
            this.salesToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesToolStripMenuItem2.Text = "Sales";
            this.salesToolStripMenuItem2.Click += new System.EventHandler(this.salesToolStripMenuItem2_Click);
            // 
            // salesReturnToolStripMenuItem2
            // 
            this.salesReturnToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.salesReturnToolStripMenuItem2.Name = "salesReturnToolStripMenuItem2";
            this.salesReturnToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.salesReturnToolStripMenuItem2.Text = "Sales Return";
            this.salesReturnToolStripMenuItem2.Click += new System.EventHandler(this.salesReturnToolStripMenuItem2_Click);
            // 
            // salesOrderToolStripMenuItem3
            // 
            this.salesOrderToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.PurchaseOrder;
            this.salesOrderToolStripMenuItem3.Name = "salesOrderToolStripMenuItem3";
            this.salesOrderToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.salesOrderToolStripMenuItem3.Text = "Sales Order";
            this.salesOrderToolStripMenuItem3.Click += new System.EventHandler(this.salesOrderToolStripMenuItem3_Click);
            // 
            // purchaseToolStripMenuItem3
            // 
            this.purchaseToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.purchase;
            this.purchaseToolStripMenuItem3.Name = "purchaseToolStripMenuItem3";
            this.purchaseToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseToolStripMenuItem3.Text = "Purchase";
            this.purchaseToolStripMenuItem3.Click += new System.EventHandler(this.purchaseToolStripMenuItem3_Click);
            // 
            // purchaseReturnToolStripMenuItem3
            // 
            this.purchaseReturnToolStripMenuItem3.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.purchaseReturnToolStripMenuItem3.Name = "purchaseReturnToolStripMenuItem3";
            this.purchaseReturnToolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.purchaseReturnToolStripMenuItem3.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem3.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem3_Click);
            // 
            // purchaseOrderToolStripMenuItem2
            // 
            this.purchaseOrderToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderToolStripMenuItem2.Name = "purchaseOrderToolStripMenuItem2";
            this.purchaseOrderToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.purchaseOrderToolStripMenuItem2.Text = "Purchase Order";
            this.purchaseOrderToolStripMenuItem2.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem2_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.testFormToolStripMenuItem,
            this.shortCutsToolStripMenuItem,
            mnuOnlinePaidservice,
            mnuUpdateBriterelERP,
            this.mnuUpdateLanguageDictionary,
            this.mnuPDTRegistration,
            this.mnuAddons,
            mnuSubscriptionInfo,
            mnuCheckForUpdate});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::JalroNia.Properties.Resources.about;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Registeration;
            this.testFormToolStripMenuItem.Name = "testFormToolStripMenuItem";
            this.testFormToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.testFormToolStripMenuItem.Text = "&Report Designer";
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // shortCutsToolStripMenuItem
            // 
            this.shortCutsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortcut;
            this.shortCutsToolStripMenuItem.Name = "shortCutsToolStripMenuItem";
            this.shortCutsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.shortCutsToolStripMenuItem.Text = "&Shortcuts";
            this.shortCutsToolStripMenuItem.Click += new System.EventHandler(this.shortCutsToolStripMenuItem_Click);
            // 
            // mnuOnlinePaidservice
            // 
            mnuOnlinePaidservice.Image = global::JalroNia.Properties.Resources.Schemes;
            mnuOnlinePaidservice.Name = "mnuOnlinePaidservice";
            mnuOnlinePaidservice.Size = new System.Drawing.Size(224, 22);
            mnuOnlinePaidservice.Text = "Online Paid Service";
            mnuOnlinePaidservice.Click += new System.EventHandler(this.mnuOnlinePaidservice_Click);
            // 
            // mnuUpdateBriterelERP
            // 
            mnuUpdateBriterelERP.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            mnuUpdateBriterelERP.Name = "mnuUpdateBriterelERP";
            mnuUpdateBriterelERP.Size = new System.Drawing.Size(224, 22);
            mnuUpdateBriterelERP.Text = "Upload Backup / POS Updates";
            mnuUpdateBriterelERP.Click += new System.EventHandler(this.mnuUpdateBriterelERP_Click);
            // 
            // mnuUpdateLanguageDictionary
            // 
            this.mnuUpdateLanguageDictionary.Image = global::JalroNia.Properties.Resources.ledger1;
            this.mnuUpdateLanguageDictionary.Name = "mnuUpdateLanguageDictionary";
            this.mnuUpdateLanguageDictionary.Size = new System.Drawing.Size(224, 22);
            this.mnuUpdateLanguageDictionary.Text = "Update Language Bulk Upload";
            this.mnuUpdateLanguageDictionary.Click += new System.EventHandler(this.MnuUpdateLanguageDictionary_Click);
            // 
            // mnuPDTRegistration
            // 
            this.mnuPDTRegistration.Image = global::JalroNia.Properties.Resources.Key_16x16;
            this.mnuPDTRegistration.Name = "mnuPDTRegistration";
            this.mnuPDTRegistration.Size = new System.Drawing.Size(224, 22);
            this.mnuPDTRegistration.Text = "PDT Registration";
            this.mnuPDTRegistration.Click += new System.EventHandler(this.mnuPDTRegistration_Click);
            // 
            // mnuAddons
            // 
            this.mnuAddons.Image = global::JalroNia.Properties.Resources.addon;
            this.mnuAddons.Name = "mnuAddons";
            this.mnuAddons.Size = new System.Drawing.Size(224, 22);
            this.mnuAddons.Text = "Addons";
            this.mnuAddons.Click += new System.EventHandler(this.mnuAddons_Click);
            // 
            // mnuSubscriptionInfo
            // 
            mnuSubscriptionInfo.Image = global::JalroNia.Properties.Resources.Updateimages;
            mnuSubscriptionInfo.Name = "mnuSubscriptionInfo";
            mnuSubscriptionInfo.Size = new System.Drawing.Size(224, 22);
            mnuSubscriptionInfo.Text = "Total Uploaded Bills/ Subscription Info";
            mnuSubscriptionInfo.Click += new System.EventHandler(this.mnuSubscriptionInfo_Click);
            // 
            // mnuCheckForUpdate
            // 
            mnuCheckForUpdate.Image = global::JalroNia.Properties.Resources.updateimage;
            mnuCheckForUpdate.Name = "mnuCheckForUpdate";
            mnuCheckForUpdate.Size = new System.Drawing.Size(224, 22);
            mnuCheckForUpdate.Text = "Check for Updates Manually";
            mnuCheckForUpdate.Click += new System.EventHandler(this.mnuCheckForUpdate_Click);
            // 
            // lblHelpLineNumbers
            // 
            this.lblHelpLineNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelpLineNumbers.BackColor = System.Drawing.SystemColors.Control;
            this.lblHelpLineNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblHelpLineNumbers.ForeColor = System.Drawing.Color.Teal;
            this.lblHelpLineNumbers.Location = new System.Drawing.Point(80, 611);
            this.lblHelpLineNumbers.Name = "lblHelpLineNumbers";
            this.lblHelpLineNumbers.Size = new System.Drawing.Size(1149, 33);
            this.lblHelpLineNumbers.TabIndex = 42;
            this.lblHelpLineNumbers.Text = "For sales/service contact:Sample Contact @ 5550100100 , Other Contact @ 5550100200 / mail id : " +
    "support@contact.example";
            this.lblHelpLineNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelpLineNumbers.Visible = false;
            // 
            // btnShowUsrMsg
            // 
            this.btnShowUsrMsg.BackColor = System.Drawing.Color.Transparent;
            this.btnShowUsrMsg.BackgroundImage = global::JalroNia.Properties.Resources.usermsg1;
            this.btnShowUsrMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowUsrMsg.ButtonValue = null;
            this.btnShowUsrMsg.ControlCode = null;
            this.btnShowUsrMsg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowUsrMsg.ForeColor = System.Drawing.Color.White;
            this.btnShowUsrMsg.Location = new System.Drawing.Point(1016, 0);
            this.btnShowUsrMsg.Name = "btnShowUsrMsg";
        }
    }
}
