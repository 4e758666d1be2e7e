/*
 * Dialog that adds a vendor payment category to a DataSet_Vendors. OK first checks that both text
 * boxes are filled, using the messages in m_arrControlsErrors. It then checks that neither the
 * name nor the abbreviation matches an existing non-deleted row, ignoring case. If both checks
 * pass, it appends a new row with the next ID, records that ID in m_nNewCategoryID and sets
 * DialogResult to OK. The Closing handler reads m_bIsValid to keep the dialog open after a failed
 * attempt. Only the constructor that takes the dataset sets up the error messages and the table,
 * and validation needs both.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


namespace PayrollMate
{
	/// <summary>
	/// Summary description for Ten99CenterForm_PaymentCategory.
	/// </summary>
	public class Ten99CenterForm_PaymentCategory : System.Windows.Forms.Form
	{
		private const string strMyDefaultExceptionMessage = "Internal Error";
		private ControlError [] m_arrControlsErrors;
		private System.Windows.Forms.Button button_Ok;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TextBox textBox_CategoryName;
		private System.Windows.Forms.TextBox textBox_Abbreviation;
		private System.Windows.Forms.Label label_CategoryName;
		private System.Windows.Forms.Label label_Abbreviation;
		/// <summary>
		/// Stays at -1 unless ReadAllFields has added a row.
		/// </summary>
		internal int m_nNewCategoryID = -1;
		
		/// <summary>
		/// Result of the last OK attempt; the Closing handler reads it to decide whether to cancel
		/// the close.
		/// </summary>
		private bool m_bIsValid				= true;
		private System.ComponentModel.IContainer components;
		private DataSet_Vendors m_dsVendors = null;

		public Ten99CenterForm_PaymentCategory()
		{
			InitializeComponent();
		}
	
		public Ten99CenterForm_PaymentCategory( DataSet_Vendors dsVendors )
		{
			InitializeComponent();
			m_arrControlsErrors = new ControlError[]	
				{new ControlError(textBox_CategoryName.Name, this.label_CategoryName.Text + " can't be empty!"),									
						 new ControlError(textBox_Abbreviation.Name, this.label_Abbreviation.Text + " can't be empty!")};
			m_dsVendors = dsVendors;

		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ten99CenterForm_PaymentCategory));
			this.button_Ok = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label_CategoryName = new System.Windows.Forms.Label();
			this.textBox_CategoryName = new System.Windows.Forms.TextBox();
			this.textBox_Abbreviation = new System.Windows.Forms.TextBox();
			this.label_Abbreviation = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button_Ok
			// 
			// No DialogResult here: Mono raises Closing before Click; button_Ok_Click sets it once the checks pass.
			this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Ok.Location = new System.Drawing.Point(8, 136);
			this.button_Ok.Name = "button_Ok";
			this.button_Ok.Size = new System.Drawing.Size(96, 23);
			this.button_Ok.TabIndex = 4;
			this.button_Ok.Text = "OK";
			this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.button_Cancel.Location = new System.Drawing.Point(112, 136);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(96, 23);
			this.button_Cancel.TabIndex = 5;
			this.button_Cancel.Text = "Cancel";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(256, 160);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label_CategoryName
			// 
			this.label_CategoryName.Location = new System.Drawing.Point(8, 16);
			this.label_CategoryName.Name = "label_CategoryName";
			this.label_CategoryName.Size = new System.Drawing.Size(128, 16);
			this.label_CategoryName.TabIndex = 0;
			this.label_CategoryName.Text = "Category Name";
			// 
			// textBox_CategoryName
			// 
			this.textBox_CategoryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_CategoryName.Location = new System.Drawing.Point(8, 32);
			this.textBox_CategoryName.MaxLength = 30;
			this.textBox_CategoryName.Name = "textBox_CategoryName";
			this.textBox_CategoryName.Size = new System.Drawing.Size(344, 20);
			this.textBox_CategoryName.TabIndex = 1;
			this.textBox_CategoryName.Text = "";
			this.textBox_CategoryName.Leave += new System.EventHandler(this.textBox_CategoryName_Leave);
			// 
			// textBox_Abbreviation
			// 
			this.textBox_Abbreviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox_Abbreviation.Location = new System.Drawing.Point(8, 88);
			this.textBox_Abbreviation.MaxLength = 10;
			this.textBox_Abbreviation.Name = "textBox_Abbreviation";
			this.textBox_Abbreviation.Size = new System.Drawing.Size(144, 20);
			this.textBox_Abbreviation.TabIndex = 3;
			this.textBox_Abbreviation.Text = "";
			// 
			// label_Abbreviation
			// 
			this.label_Abbreviation.Location = new System.Drawing.Point(8, 72);
			this.label_Abbreviation.Name = "label_Abbreviation";
			this.label_Abbreviation.Size = new System.Drawing.Size(128, 16);
			this.label_Abbreviation.TabIndex = 2;
			this.label_Abbreviation.Text = "Abbreviation";
			// 
			// Ten99CenterForm_PaymentCategory
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.AntiqueWhite;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(402, 168);
			this.Controls.Add(this.textBox_Abbreviation);
			this.Controls.Add(this.label_Abbreviation);
			this.Controls.Add(this.textBox_CategoryName);
			this.Controls.Add(this.label_CategoryName);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_Ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Ten99CenterForm_PaymentCategory";
			this.ShowInTaskbar = false;
			this.Text = "Vendor Payment Category";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Ten99CenterForm_PayVendor_Closing);
			this.Load += new System.EventHandler(this.Ten99CenterForm_PayVendor_Load);
			this.ResumeLayout(false);
		}
		#endregion

		//---------------------------------------------------------
		#region Ten99CenterForm_PayVendor_Load
		private void Ten99CenterForm_PayVendor_Load(object sender, System.EventArgs e)
		{			
			FillFields ();			
			this.BackColor = Ten99CenterForm.clrBackColor;
		}
		#endregion

		#region button_Ok_Click
		/// <summary>
		/// The dialog closes with OK only once the checks pass and the row is added.
		/// </summary>
		private void button_Ok_Click(object sender, System.EventArgs e)
		{
			// A DialogResult that is already Cancel means the dialog is being dismissed, so no
			// validation or row insertion happens.
			if (DialogResult.Cancel == DialogResult)
			{
				return;
			}
		
			bool bControlsAreAllRight = true;

			bControlsAreAllRight = TestControlsValidity ();
			if (!bControlsAreAllRight)
			{
				m_bIsValid = false;
			}
			else
			{
				m_bIsValid = true;
			}

			if (!m_bIsValid)
			{
				return;
			}

			// The row is added before DialogResult is set to OK, so a caller that sees OK can read
			// m_nNewCategoryID.
			ReadAllFields ();
			DialogResult = DialogResult.OK;
		}
		#endregion

		#region Ten99CenterForm_PayVendor_Closing
		private void Ten99CenterForm_PayVendor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			// Cancel, which Esc, the Cancel button and the close box produce, always lets the
			// dialog close; any other result is blocked if the last check failed.
			if (DialogResult.Cancel == DialogResult)
			{
				return;
			}		

			if (!m_bIsValid)
			{				
				e.Cancel = true;
			}
		}
		#endregion

		
		/// <summary>
		/// Each time focus leaves the name box, the abbreviation is overwritten with the name cut
		/// to the abbreviation's MaxLength of 10. For example, "Consulting Fees" becomes
		/// "Consulting".
		/// </summary>
		private void textBox_CategoryName_Leave(object sender, System.EventArgs e)
		{
			if (this.textBox_CategoryName.Text.Length > this.textBox_Abbreviation.MaxLength)
			{
				this.textBox_Abbreviation.Text = textBox_CategoryName.Text.Substring(0, textBox_Abbreviation.MaxLength);
			}
			else
			{
				this.textBox_Abbreviation.Text = textBox_CategoryName.Text;
			}
		}

	
		
		#region TestControlsValidity
		/// <summary>
		/// Returns true when all checks pass. The empty-field check covers visible controls whose
		/// exact type is one of the three text box types.
		/// </summary>
		private bool TestControlsValidity()
		{
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink; // Mono's ErrorProvider throws on BlinkRate 0
			bool bTestFailed;
			bool bValidationError = false;
			int i;
								
			// A copy: on Mono, SetError adds its icon control to the same collection.
			foreach (Control ctrl	in new System.Collections.ArrayList(this.Controls))
			{
				bTestFailed = false;				
				if (ctrl.Visible)
				{
					System.Type type = ( ctrl.GetType());
				
					if (	(typeof(System.Windows.Forms.TextBox) == type)
						||	(typeof(AMS.TextBox.NumericTextBox) == type)
						||	(typeof(AMS.TextBox.MaskedTextBox) == type))
					{
						string strControlErrorMessage = "";
						// An empty field fails only if m_arrControlsErrors has a message for it.
						// SetError with an empty message clears any icon left on that field from
						// an earlier attempt.
						if ("" == ctrl.Text)
						{
							bTestFailed = true;
							if (bTestFailed)
							{
								for (i = 0; i < m_arrControlsErrors.Length; i++)
								{							
									if (m_arrControlsErrors[i].m_strControlName == ctrl.Name)
									{
										strControlErrorMessage = m_arrControlsErrors[i].m_strControlError;
										break;
									}
								}
								if ("" == strControlErrorMessage)
								{
									bTestFailed	= false;
								}
							}
						}	
						errorProvider1.SetError (ctrl, strControlErrorMessage);
						if (bTestFailed)
						{
							bValidationError = true;
						}
					}					
				}
			}

			if (false == bValidationError)
			{
				// The uniqueness checks run only after every field has passed. The name is checked
				// first, so at most one of the two warnings appears.
				if (true == DoesPaymentCatNameAlreayExist(textBox_CategoryName.Text))
				{
					bValidationError = true;
					MessageBox.Show(this.label_CategoryName.Text + " already exists.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
					if (true == DoesPaymentCatAbrevAlreayExist(textBox_Abbreviation.Text))
				{
					bValidationError = true;
					MessageBox.Show(this.label_Abbreviation.Text + " already exists.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

			}

			return !bValidationError;
		}
		#endregion

		#region DoesPaymentCatNameAlreayExist
		/// <summary>
		/// Compares upper-cased text, so "Rent" matches "RENT". Deleted rows are skipped because
		/// ADO.NET throws on reading current values from a deleted row.
		/// </summary>
		private bool DoesPaymentCatNameAlreayExist(string strCategoryName)
		{
			DataSet_Vendors.Vendor_PaymentCatsDataTable dtCategories = m_dsVendors.Vendor_PaymentCats;
			DataColumn col_CatLongName = dtCategories.CatLongNameColumn;
			foreach(DataRow dr in dtCategories.Rows)
			{
				if(dr.RowState != DataRowState.Deleted)
				if(dr[col_CatLongName].ToString().ToUpper()== strCategoryName.ToUpper())
					return true;	
			}
			return false;
		}
		#endregion
		#region DoesPaymentCatAbrevAlreayExist
		private bool DoesPaymentCatAbrevAlreayExist(string strAbbreviation)
		{
			DataSet_Vendors.Vendor_PaymentCatsDataTable dtCategories = m_dsVendors.Vendor_PaymentCats;
			DataColumn col_CatShortName = dtCategories.CatShortNameColumn;
			foreach(DataRow dr in dtCategories.Rows)
			{
				if(dr.RowState != DataRowState.Deleted)
				if(dr[col_CatShortName].ToString().ToUpper()== strAbbreviation.ToUpper())
					return true;	
			}
			return false;
		}
		#endregion

		#region FillFields
		private void FillFields()
		{	
			textBox_CategoryName.Text	= "";
			textBox_Abbreviation.Text	= "";						
		}
		#endregion

		#region ReadAllFields
		/// <summary>
		/// Appends the row to the in-memory table only; writing the table anywhere else is left to
		/// the dataset's owner.
		/// </summary>
		private void ReadAllFields()
		{
			DataSet_Vendors.Vendor_PaymentCatsDataTable dtVendors = m_dsVendors.Vendor_PaymentCats;			
			DataColumn col_PaymentCatID = dtVendors.PaymentCatIDColumn;
			DataColumn col_CatLongName = dtVendors.CatLongNameColumn;
			DataColumn col_CatShortName = dtVendors.CatShortNameColumn;
			
			DataRow drNewCategory = dtVendors.NewRow();
			
			drNewCategory[col_PaymentCatID] = m_nNewCategoryID = GetNextPaymentCatId();
			drNewCategory[col_CatLongName] = textBox_CategoryName.Text;
			drNewCategory[col_CatShortName] = textBox_Abbreviation.Text;

			dtVendors.Rows.Add(drNewCategory);
		}
		#endregion

		#region GetNextPaymentCatId
		/// <summary>
		/// Returns the largest non-deleted ID plus one, but never less than 1001. For example, IDs
		/// 1001 and 1005 give 1006, while an empty table gives 1001. An ID that belongs only to a
		/// deleted row is not counted, so it can be issued again.
		/// </summary>
		private int GetNextPaymentCatId()
		{
			DataSet_Vendors.Vendor_PaymentCatsDataTable dtPaymentCat = m_dsVendors.Vendor_PaymentCats;
			DataColumn colPaymentCatID = dtPaymentCat.PaymentCatIDColumn;
			int nMaxPaymentCatId = 0;
						
			foreach(DataRow drPaymentCat in dtPaymentCat.Rows)
			{
				if(drPaymentCat.RowState != DataRowState.Deleted)
				{
					int nPaymentCatCurrentId = (int)drPaymentCat[colPaymentCatID];					
					if(nPaymentCatCurrentId > nMaxPaymentCatId)					
						nMaxPaymentCatId = nPaymentCatCurrentId;					
				}
			}
			nMaxPaymentCatId++;
			if(nMaxPaymentCatId < 1001)
				nMaxPaymentCatId = 1001;
			return nMaxPaymentCatId;
		}
		#endregion
	}
}
