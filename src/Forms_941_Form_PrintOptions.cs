/*
 * A dialog that lets the user pick one of three Form 941 print targets: Form 941 pages 1 and 2,
 * Schedule B, or the payment voucher. The caller passes a print-or-preview flag and a starting
 * target to the constructor. On Load, the form uses these to set the group box caption and check
 * the matching radio button. The OK and Cancel buttons carry DialogResult values, and after OK the
 * caller reads the choice through GetSelectedTarget. Subscribers to IamVisibleEvent are notified
 * each time the form becomes visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PayrollMate
{
    /// <summary>
    /// Summary description for Form_PrintOptions.
    /// </summary>
    public class Forms_941_Form_PrintOptions : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.RadioButton radioButton_Form941;
        private System.Windows.Forms.RadioButton radioButton_ScheduleB;
        private System.Windows.Forms.RadioButton radioButton_PaymentVoucher;
        private System.Windows.Forms.GroupBox groupBox_PrintTarget;


        /// <summary>
        /// Group box captions: the first is shown when m_bIsPrint is true, the second when it is
        /// false.
        /// </summary>
        private const string strPrintTarget = "Print Target";
        private const string strPreviewTarget = "Preview Target";


        #region variant
        // define private member variant
        private Forms_941_Form.Form941PrintTarget m_printTarget;
        /// <summary>
        /// True means the dialog is choosing what to print and false what to preview; this only
        /// changes the caption.
        /// </summary>
        private bool m_bIsPrint;

        public delegate void IamVisibleEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Backing delegate for IamVisibleEvent, invoked from the VisibleChanged handler.
        /// </summary>
        private IamVisibleEventHandler  IamVisible;

        public event IamVisibleEventHandler IamVisibleEvent
        {
            // Synchronized on an instance accessor locks the form instance, so concurrent add and
            // remove calls do not lose subscribers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                IamVisible += value;   
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                IamVisible -= value;
            }
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        //deconstruct function
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on an explicit Dispose; the finalizer path
			// skips them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_PrintTarget = new System.Windows.Forms.GroupBox();
            this.radioButton_Form941 = new System.Windows.Forms.RadioButton();
            this.radioButton_ScheduleB = new System.Windows.Forms.RadioButton();
            this.radioButton_PaymentVoucher = new System.Windows.Forms.RadioButton();
            this.groupBox_PrintTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Cancel.Location = new System.Drawing.Point(88, 160);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OK.Location = new System.Drawing.Point(8, 160);
            this.button_OK.Name = "button_OK";
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            // 
            // groupBox_PrintTarget
            // 
            this.groupBox_PrintTarget.Controls.Add(this.radioButton_PaymentVoucher);
            this.groupBox_PrintTarget.Controls.Add(this.radioButton_ScheduleB);
            this.groupBox_PrintTarget.Controls.Add(this.radioButton_Form941);
            this.groupBox_PrintTarget.Location = new System.Drawing.Point(10, 8);
            this.groupBox_PrintTarget.Name = "groupBox_PrintTarget";
            this.groupBox_PrintTarget.Size = new System.Drawing.Size(272, 136);
            this.groupBox_PrintTarget.TabIndex = 0;
            this.groupBox_PrintTarget.TabStop = false;
            this.groupBox_PrintTarget.Text = "Print Target";
            // 
            // radioButton_Form941
            // 
            this.radioButton_Form941.Location = new System.Drawing.Point(16, 24);
            this.radioButton_Form941.Name = "radioButton_Form941";
            this.radioButton_Form941.Size = new System.Drawing.Size(160, 24);
            this.radioButton_Form941.TabIndex = 0;
            this.radioButton_Form941.Text = "Form 941 (Pages 1, 2)";
            // 
            // radioButton_ScheduleB
            // 
            this.radioButton_ScheduleB.Location = new System.Drawing.Point(16, 64);
            this.radioButton_ScheduleB.Name = "radioButton_ScheduleB";
            this.radioButton_ScheduleB.Size = new System.Drawing.Size(152, 24);
            this.radioButton_ScheduleB.TabIndex = 1;
            this.radioButton_ScheduleB.Text = "Schedule B (Form 941)";
            // 
            // radioButton_PaymentVoucher
            // 
            this.radioButton_PaymentVoucher.Location = new System.Drawing.Point(16, 104);
            this.radioButton_PaymentVoucher.Name = "radioButton_PaymentVoucher";
            this.radioButton_PaymentVoucher.Size = new System.Drawing.Size(168, 24);
            this.radioButton_PaymentVoucher.TabIndex = 2;
            this.radioButton_PaymentVoucher.Text = "Payment Voucher";
            // 
            // Forms_941_Form_PrintOptions
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(292, 191);
            this.Controls.Add(this.groupBox_PrintTarget);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Forms_941_Form_PrintOptions";
            this.ShowInTaskbar = false;
            this.Text = "Form 941 Print Options";
            this.Load += new System.EventHandler(this.Forms_941_Form_PrintOptions_Load);
            this.VisibleChanged += new System.EventHandler(this.Forms_941_Form_PrintOptions_VisibleChanged);
            this.Activated += new System.EventHandler(this.Forms_941_Form_PrintOptions_Activated);
            this.groupBox_PrintTarget.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        //constructor function
        public Forms_941_Form_PrintOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        // added constructor function
        public Forms_941_Form_PrintOptions(bool bIsPrint, Forms_941_Form.Form941PrintTarget printTarget)
        {
            // Both fields are set here, before Load runs, because Load reads them to set the
            // caption and the initial selection.
            InitializeComponent();

            this.m_bIsPrint = bIsPrint;
            this.m_printTarget = printTarget;
        }

        //support function
        private void Forms_941_Form_PrintOptions_Load(object sender, System.EventArgs e)
        {
            if (m_bIsPrint == true)
            {
                this.groupBox_PrintTarget.Text = strPrintTarget;
            }
            else
            { 
                this.groupBox_PrintTarget.Text = strPreviewTarget;
            }
            // All three buttons are cleared first so that at most one ends up checked. A target
            // matching no case leaves all three unchecked.
            this.radioButton_Form941.Checked            = false;
            this.radioButton_ScheduleB.Checked          = false;
            this.radioButton_PaymentVoucher.Checked     = false;

            switch (m_printTarget)
            {
                case Forms_941_Form.Form941PrintTarget.Form941PageOneAndTwo:
                    this.radioButton_Form941.Checked = true;
                    break;
                case Forms_941_Form.Form941PrintTarget.ScheduleB:
                    this.radioButton_ScheduleB.Checked = true;
                    break;
                case Forms_941_Form.Form941PrintTarget.VoucherPayemnt:
                    this.radioButton_PaymentVoucher.Checked = true;
                    break;
                default:
                    break;
            }
        }

        // added public interface
        public Forms_941_Form.Form941PrintTarget GetSelectedTarget()
        {
            // Checked in order Form 941, then Schedule B. If neither is checked, including the
            // case where nothing is checked at all, the result is VoucherPayemnt.
            if(this.radioButton_Form941.Checked == true)
            { 
                return Forms_941_Form.Form941PrintTarget.Form941PageOneAndTwo;
            }
            else if (this.radioButton_ScheduleB.Checked == true)
            { 
                return Forms_941_Form.Form941PrintTarget.ScheduleB;
            }
            else // the last option
            {
                return Forms_941_Form.Form941PrintTarget.VoucherPayemnt;
            }
        }

        //support function
        private void Forms_941_Form_PrintOptions_Activated(object sender, System.EventArgs e)
        {
            
        }

        private void Forms_941_Form_PrintOptions_VisibleChanged(object sender, System.EventArgs e)
        {
            // Fires only on the change to visible, not when the form hides.
            if (this.Visible == true)
            {
                if(IamVisible != null)
                {
                    // Handlers receive null instead of an EventArgs instance, so they must not
                    // dereference e.
                    IamVisible(this,null);
                }
            }
        }
    }
}
