using System;
using System.Data;



namespace PayrollMate
{
    public partial class ChecksForm : System.Windows.Forms.Form
    {

        #region Locally Defined Constants
        //
        // The constants below are used in a locally defined messages.
		private const String 	strMyDefaultExceptionMessage					= "Internal Error";
		/// <summary>
		/// One of these two labels goes into label_SortType to match m_Sort_Order. Each wording
		/// must name the same order as its Sort_Order value.
		/// </summary>
		private const String 	strLabelSortByDate 								= "Arranged By: Date";
		private const String 	strLabelSortByEmployee 							= "Arranged By: Employee";
		private const String 	strDeleteCheckWarningMessage      				= "Are you sure you want to delete this record?";
		private const String 	strDeleteCheckWarningCaption 					= "Delete Check";
		/// <summary>
		/// This is the caption for strNoEmployeesInCompanyWarningMessage. That message asks a
		/// yes/no question, so its dialog must offer both answers.
		/// </summary>
		private const String 	strNoEmployeesInCompanyWarningCpation 			= "Add Check";
		private const String 	strNoEmployeesInCompanyWarningMessage 			= "There are no employees in this company. Would you like to add a new employee now?";
		/// <summary>
		/// This is parsed into the default begin date for deleting multiple checks. The text is
		/// month/day/year, as "12/31/2012" shows, since 31 cannot be a month. It is internal, so
		/// other code in the assembly can read it as well.
		/// </summary>
		internal const String 	strDefaultReportBeginDate 						= "1/1/2012";
		/// <summary>
		/// This pairs with strDefaultReportBeginDate to give the default delete range. The end must
		/// not fall before the begin, or the default range is empty.
		/// </summary>
		internal const String 	strDefaultReportEndDate 						= "12/31/2012";
		private const String 	strNoChecksToDeleteForEmployeeWarningCaption	= "Attention";
		private const String 	strNoChecksToDeleteForEmployeeWarningMessage 	= "There are no payroll checks for the selected employee in the specified date range.";
		private const String 	strChecksDeleteSuccessfulMessage 				= "Checks were successfully deleted.";
		private const String 	strChecksDeleteSuccessfulCaption 				= "Payroll Mate";
		/// <summary>
		/// Parts 1 to 5 read in order with the employee name, the begin date, the end date and the
		/// check count placed between them, for example: You are about to delete all the checks for
		/// "Name" in the date range: A to B, then a blank line and [Number of checks to be
		/// deleted:3]. Part 1 opens the quote around the name and Part 2 closes it, so the two must
		/// change together.
		/// </summary>
		private const String 	strDeleteMultChecksWarningMessage1 				= "You are about to delete all the checks for \"";
		private const String 	strDeleteMultChecksWarningMessage2 				= "\" in the date range: ";
		private const String 	strDeleteMultChecksWarningMessage3 				= " to ";
		/// <summary>
		/// There is no space after the colon, so the count follows it directly, as in "deleted:3]".
		/// </summary>
		private const String 	strDeleteMultChecksWarningMessage4 				= "\n\n[Number of checks to be deleted:";
		private const String 	strDeleteMultChecksWarningMessage5 				= "]";
		private const String 	strDeleteMultChecksWarningCaption 				= "Attention";                        
		/// <summary>
		/// The text tells the user that nothing was deleted. It fits only a path where the user
		/// cancels before any check is removed.
		/// </summary>
		private const String 	strDeleteMultChecksAbortedMessage 				= "Operation canceled by user.\n\nNo checks were deleted.";
		private const String 	strDeleteMultChecksAbortedCaption 				= "Attention";


        //
        // The character below is used as a separator between check states in the private member variable: m_strCheckStates.
        private const char      cCheckStatesSeparator = '-';
        //
        // The maximym number of social security incomes.
        internal const int      nMaxSocialSecurityIncomes = 90000; 
        //
        // The warning messages given when the employee edits a check are defined below.
        //
        internal const String   strEditCheckWarningMessageCaption       = "Warning";
        /// <summary>
        /// The detected problem text goes between Part1 and Part2. Part1 ends with two line breaks
        /// and Part2 starts with two, so the problem stands alone in its own paragraph.
        /// </summary>
        internal const String   strEditCheckWarningMessageTextPart1     = "Payroll Mate has detected the following:\n\n";
        internal const String   strEditCheckWarningMessageTextPart2     = "\n\nAre you sure you want to continue?";
        /// <summary>
        /// This explains why the editor will not recalculate taxes or deductions for this check. It
        /// carries no line breaks and relies on the dialog to wrap it.
        /// </summary>
        internal const String   strEditNonAutomaticallyCalculatedCheckDialogMessage = "The setup of one or more of the check's incomes, taxes, or deductions has been modified " + 
                                                                                       "since this check was first created. " +
                                                                                       "Accordingly, none of the checks' taxes or deductions amounts can be automatically calculated."; 
        internal const String   strEditNonAutomaticallyCalculatedDialogCaption = "Edit Check";                                
        /// <summary>
        /// This has the same wording as strOutOfSequenceCheckMessageTextOneChunk, but with fixed
        /// line breaks. A change to the warning must be made in both strings, or the two will say
        /// different things.
        /// </summary>
        internal const String   strOutOfSequenceCheckMessageText        = "The \"Pay Date\" you picked will cause Payroll Mate to create a check \n" +
                                                                          "that is out of sequential order. \n" +
                                                                          "This will cause calculation problems for taxes and deductions with \n" + 
                                                                          "wagebase and cutoff limits. \nThese problems" + 
                                                                          " might appear in this check" +
                                                                          " or in subsequent checks.";
        /// <summary>
        /// This is the same warning as strOutOfSequenceCheckMessageText with no embedded line
        /// breaks. Sentences are joined by a trailing space on each piece, so dropping one runs two
        /// words together.
        /// </summary>
        internal const String   strOutOfSequenceCheckMessageTextOneChunk =   "The \"Pay Date\" you picked will cause Payroll Mate to create a check that is out of sequential order. " +
                                                                             "This will cause calculation problems for taxes and deductions with " +
                                                                             "wagebase and cutoff limits. These problems might appear in this check or in subsequent checks.";

	    internal const String   strCheckBelongsToEmployeeEnrolledInDirectDepositMessage   =  "Payroll Mate would like to remind you that this check belongs to an employee enrolled in Direct Deposit process." + 
                                                                                            "\n\nAre you sure you want to continue printing this check?";
	    internal const String   strCheckBelongsToEmployeeEnrolledInDirectDepositCaption   =  "Attention";
	    /// <summary>
	    /// This is the multi-check form of strCheckBelongsToEmployeeEnrolledInDirectDepositMessage.
	    /// It speaks of "one or more" checks and "employee(s)" because one prompt covers the whole
	    /// batch.
	    /// </summary>
	    internal const String   strCheckBelongsToEmployeeEnrolledInDirectDepositMessage_MultiPrinting   
                                                                                            = "Payroll Mate would like to remind you that one or more of the checks" +
                                                                                              " you are about to print belong to employee(s) enrolled in Direct Deposit process." + 
                                                                                              "\n\nAre you sure you want to continue in the checks printing process?"                                                                      ;
        
        //
        // A locally defined constant that defines the maximum number of incomes that can be printed on the check's stub. 
        private const int       nMaxIncomesInStub = 14;
        //
        // A locally defined constant that defines the maximum number of taxes plus deductions that can be printed on the check's stub. 
        private const int       nMaxTaxesDeductionsInStub = 14;

        //
        // Locally defined constants that define the maximum length of text for each of the fields/strings 
        // that will be printed on the check.
        private const int       nMaxPrintableCheckValueInWords          = 64;
        /// <summary>
        /// These limits are counts of characters for text printed on the check. The internal ones
        /// can also be read by other classes in the assembly. Widening a value can overrun its
        /// printed field.
        /// </summary>
        internal const int      nMaxPrintableEmployeeName               = 30;
        private const int       nMaxPrintableEmployeeSSNumber           = 30;
        internal const int      nMaxPrintableEmployeeAddress1           = 30;
        internal const int      nMaxPrintableEmployeeCityStateZip       = 30;
        private const int       nMaxPrintableFedFilingStatus            = 16;
        private const int       nMaxPrintableStateFilingStatus          = 16; 
        private const int       nMaxPrintableFedTaxableIncomes          = 16;
        internal const int      nMaxPrintableNetPay                     = 16;
        internal const int      nMaxPrintableCheckDate                  = 16;
        private const int       nMaxPrintableBeginDate                  = 16;
        private const int       nMaxPrintableEndDate                    = 16;
        internal const int      nMaxPrintableVoucherNumber              = 16;
        /// <summary>
        /// At 200 characters, the company block is far longer than any single-line field, which are
        /// all 16 to 64 characters.
        /// </summary>
        internal const int      nMaxPrintableCompanyInfo                = 200;   

        /// <summary>
        /// These are the per-column character limits for income and tax/deduction lines on the
        /// stub. They apply to each of up to nMaxIncomesInStub and nMaxTaxesDeductionsInStub rows.
        /// </summary>
        private const int       nMaxPrintableIncomeTitle                = 12;
        /// <summary>
        /// The hours column allows 13 characters, one more than the other income columns.
        /// </summary>
        private const int       nMaxPrintableIncomeHours                = 13;
        private const int       nMaxPrintableIncomeAmount               = 12; 
        private const int       nMaxPrintableIncomeYTDAmount            = 12;
        private const int       nMaxPrintableTaxDeductionTitle          = 12;
        /// <summary>
        /// The taxable column is the narrowest stub column at 10 characters.
        /// </summary>
        private const int       nMaxPrintableTaxDeductionTaxable        = 10;
        private const int       nMaxPrintableTaxDeductionAmount         = 12; 
        private const int       nMaxPrintableTaxDeductionYTDAmount      = 12;

        // The constant below is used to indicate that the payment of a particular deduction is made by the employee
        private const String    strPaidByEmployeeSuffix                 = "(Employee)";

		
		#region Locally Defined Private Misc Variables
		//
		// Rows of checks are identified by their IDs via this member variable.
		private int 				m_selectedID; 						
		//
		// The name of the months
		private String[] 			arrMonths 				= new string[]{"January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"};
		//
		// A reference to the MainForm for communication purposes.
		private MainForm    		m_frmMain 				= null;  
		//
		// The sort order determines the display order for checks in the treeview.
		private Sort_Order 			m_Sort_Order 			= Sort_Order.Date; 
		//
		// This member stores a pointer to the DataRow object containing the check's data that was just inserted into m_srtDataTable.
		// The call to update the DataSet (m_srtDataTable.Update()) will update this value, so it can be used by the caller 
		// of this module, through the call to MyGetSelectedRow, to find out what is the ID of the newly generated check.
		private DataRowView 		m_selectedRow; 						

		
		//
		// The object is used to store the user's previous PayDate - in case of any errors in picking a new pay date.
		private DateTime  m_dtPreviousPayDateValue                  = DateTime.Now;
		//
		// The object is used to store the user's previous beging date - in case of any errors in picking a new pay date.
		private DateTime  m_dtPreviousBeginDateValue                = DateTime.Now;
		//
		// The object is used to store the user's previous end date - in case of any errors in picking a new pay date.
		private DateTime  m_dtPreviousEndDateValue                  = DateTime.Now;
		//
		// The call to update the DataSet (m_srtDataTable.Update()) will update the m_strCurrentCheckId variable,
		// so it can be used by the caller of this module to find out what is the ID of the newly generated check.
		private String    m_strCurrentCheckId;
        //
        // The structure below is used in the Delete-Multiple-Checks option. 
        // It is a local object that sores the name and the id of an employee for whom the user wants to delete checks.
        //
        private DeleteMultipleChecksOptions     m_deleteMultipleChecksOptions;
        
        #endregion  // Locally Defined Private Misc Variables


        #endregion  // Locally Defined Constants
		
		#region Windows Form Designer Code
			
        private IssueList IssueVisionStyle_ChecksTreeView;
        private CheckDetailsPane paneRight;
		private TD.Eyefinder.HeaderControl headerControl1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label_SortType;
        private TD.SandBar.MenuBar menuBar1;
        private TD.SandBar.MenuBarItem menuBarItem3;
        private TD.SandBar.MenuBarItem menuBarItem4;
        private TD.SandBar.MenuBarItem menuBarItem5;
        private TD.SandBar.MenuBarItem menuBarItem6;
        private TD.SandBar.MenuBarItem menuBarItem7;
        private TD.SandBar.MenuBarItem menuBarItem8;
        private TD.SandBar.MenuBarItem menuBarItem9;
        private TD.SandBar.MenuBarItem menuBarItem10;
        private TD.SandBar.ToolBar toolBar2;
        private TD.SandBar.MenuBarItem menuBarItem11;
        private TD.SandBar.MenuBarItem menuBarItem12;
        private TD.SandBar.MenuBarItem menuBarItem13;
        private TD.SandBar.MenuBarItem menuBarItem14;
        private TD.SandBar.MenuBarItem menuBarItem15;
        private TD.SandBar.MenuBarItem menuBarItem16;
        private TD.SandBar.MenuBarItem menuBarItem17;
        private TD.SandBar.MenuBarItem menuBarItem18;
        private TD.SandBar.MenuBarItem menuBarItem19;
        private TD.SandBar.MenuBarItem menuBarItem20;
        private TD.SandBar.MenuBarItem menuBarItem21;
        private TD.SandBar.MenuBarItem menuBarItem22;
        private TD.SandBar.MenuBarItem menuBarItem23;
        private TD.SandBar.MenuBarItem menuBarItem24;
        private TD.SandBar.MenuBarItem menuBarItem25;
        private TD.SandBar.MenuBarItem menuBarItem26;
        private TD.SandBar.MenuBarItem menuBarItem27;
        private TD.SandBar.MenuBarItem menuBarItem28;
        private TD.SandBar.MenuBarItem menuBarItem29;
        private TD.SandBar.MenuBarItem menuBarItem30;
        private TD.SandBar.MenuBarItem menuBarItem31;
        private TD.SandBar.MenuBarItem menuBarItem32;
        private TD.SandBar.MenuBarItem menuBarItem33;
		private TD.SandBar.MenuBarItem menuBarItem34;
		private TD.SandBar.MenuBarItem menuBarItem35;
        
        private System.Windows.Forms.ContextMenu old_contextMenu_SortOrder;
        private System.Windows.Forms.MenuItem old_menuItem1;
        private System.Windows.Forms.MenuItem old_menuItem2;
        private TD.SandBar.SandBarManager sandBarManager1;
        private TD.SandBar.ToolBarContainer leftSandBarDock;
        private TD.SandBar.ToolBarContainer rightSandBarDock;
        private TD.SandBar.ToolBarContainer bottomSandBarDock;
        private TD.SandBar.ToolBarContainer topSandBarDock;
        private TD.SandBar.MenuBar menuBar2;
        private TD.SandBar.MenuBarItem menuBarItem36;
        private TD.SandBar.MenuBarItem menuBarItem37;
        private TD.SandBar.MenuBarItem menuBarItem38;
        private TD.SandBar.MenuBarItem menuBarItem39;
        private TD.SandBar.MenuBarItem menuBarItem40;
        private TD.SandBar.ContextMenuBarItem contextMenu_SortOrder;
        private TD.SandBar.MenuButtonItem menuItem_SortByDate;
        private TD.SandBar.MenuButtonItem menuItem_SortByEmployee;
        private TD.SandBar.ToolBar toolBar1;
        private TD.SandBar.MenuBarItem menuBarItem2;
        private TD.SandBar.MenuBarItem menuBarItem1;
		    
		private System.Data.DataView dataView1;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;
		private DataSet3 dataSet31;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CheckIncomeDetails;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CheckTaxDetails;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_CheckDeductionDetails;

		private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand4;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand4;

		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand2;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand2;

		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter_Checks;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand3;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand3;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;

		private TD.SandBar.FlatComboBox flatComboBox_Employees;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
		
		
        /// <summary>
        /// This is the designer container. Dispose releases everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The constructor builds the designer controls and then seeds the delete-multiple-checks
		/// options. These start with the default report date range and empty employee id and name,
		/// so no employee is selected at first.
		/// </summary>
		public ChecksForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			
			// The fields are assigned in place with no new instance, which works only because
			// DeleteMultipleChecksOptions is a value type; a reference-type field would still be
			// null here and the first assignment would throw.
			m_deleteMultipleChecksOptions.dtBeginDate   = MyUtilities.MyConvertToDateTime( strDefaultReportBeginDate   );
			m_deleteMultipleChecksOptions.dtEndDate     = MyUtilities.MyConvertToDateTime( strDefaultReportEndDate     );
			// An empty id and name mark that no employee has been chosen yet.
			m_deleteMultipleChecksOptions.strEmployeeId = "";
			m_deleteMultipleChecksOptions.strEmployeeName = "";

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, never from the finalizer
			// path, where managed objects may already be gone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is called on both paths and last, so the form's own handle is torn
			// down after its components.
			base.Dispose( disposing );
		}
		#endregion




    }
}
