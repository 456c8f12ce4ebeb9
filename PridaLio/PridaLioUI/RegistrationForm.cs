/*
 * Registration dialog that loads saved user details into its controls, checks the required ones,
 * and writes the values back to settings. On load it fills the country list from the .NET culture
 * regions and then reads every field from PridaLioSettingsUtility.GetStringCS. Picking a country
 * refills the state list from the countrywithstates table. Submit runs CheckValidation, which
 * colors each failing control; only when none fail does it build strUserData, write the fields
 * with SetStringCS and close. Skip closes without writing, and industries are stored as a
 * comma-joined list that PopulateValues splits to restore the checks.
 */
#region

using Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PridaLio.PridaLioCS;

#endregion

namespace PridaLio.PridaLioUI
{
	/// <summary>
	/// Registration dialog: loads saved details, checks required fields, marks failed ones, and
	/// writes all values to settings on submit.
	/// </summary>
	public class RegistrationForm : KryptonForm
	{
		#region Public Member Declarations


		/// <summary>
		/// Comma-joined user details, filled only by a successful submit.
		/// </summary>
		public string strUserData;

		#endregion

		/// <summary>
		/// Jagged table of state names, filled once in the constructor and afterwards only read by
		/// cmbCountryName_SelectedIndexChanged.
		/// </summary>
		private string[][] countrywithstates;

		#region Controls
		/// <summary>
		/// Owns kryptonManager, and Dispose releases it; the visible controls are not added to it.
		/// </summary>
		private IContainer components;
		private KryptonManager kryptonManager;
		private KryptonPanel kryptonPanel;
		private KryptonPanel kryptonPanel1;
		private KryptonButton btnSkip;
		private KryptonButton btnSubmit;
		/// <summary>
		/// Its item index is the key GetIndustryByName maps back to a name, so the item order
		/// matters to submit.
		/// </summary>
		private KryptonCheckedListBox lbchIndustry;
		private KryptonWrapLabel lblIndustry;
		private KryptonTextBox txtZip;
		private KryptonWrapLabel lblZip;
		private ComboBox cmbCountryName;
		private KryptonWrapLabel lblCountry;
		private KryptonTextBox txtCity;
		private KryptonWrapLabel lblCity;
		private KryptonTextBox txtAddress2;
		private KryptonWrapLabel lblAddress2;
		private KryptonTextBox txtAddress1;
		private KryptonWrapLabel lblAddress;
		private KryptonTextBox txtMobile;
		private KryptonWrapLabel lblMobile;
		private KryptonTextBox txtFax;
		private KryptonWrapLabel lblFax;
		private KryptonTextBox txtPhone;
		private KryptonWrapLabel lblPhone;
		private KryptonTextBox txtEmailId;
		private KryptonTextBox txtEmail;
		private KryptonWrapLabel kryptonWrapLabel3;
		private KryptonTextBox txtJobTitle;
		private KryptonWrapLabel lblJobTitle;
		private KryptonTextBox txtLastName;
		private KryptonWrapLabel lblLastName;
		private KryptonWrapLabel lblFirstName;
		private KryptonWrapLabel lblTitle;
		private KryptonTextBox txtCompanyNames;
		private KryptonWrapLabel kryptonWrapLabel2;
		private KryptonTextBox txtCompanyName;
		private KryptonWrapLabel kryptonWrapLabel1;
		private ComboBox cmbState;
		private KryptonWrapLabel lblState;
		private ComboBox cmbTitle;
		private KryptonWrapLabel kryptonWrapLabel4;
		private KryptonTextBox txtFirstName;
		#endregion

		#region Constructors
		public RegistrationForm()
		{
			// Creates every control and wires the Load, button and country handlers; the lines
			// below and every handler depend on it having run.
			InitializeComponent();
			// Starts empty so that the submit concatenation begins from "" and not from null.
			strUserData = string.Empty;

			// Row 0 holds the states shown for combo index 0, and row 1 holds those shown for
			// index 21; see cmbCountryName_SelectedIndexChanged.
			countrywithstates = new string[][]
	      {
	        new string[]
	         { 
                 "Alabama", "Alaska", "Arizona", "Arkansas", "California", "Colorado", "Connecticut","Delaware", "Florida", "Georgia","Hawaii", "Iowa", "Idaho", "Illonois", "Indiana",
                           "Kansas", "Kentucky","Louisiana", "Maine", "Maryland",
                           "Massachusetts", "Michigan", "Minnesota", "Mississippi", "Missouri",
                           "Montana", "Nebraska", "Nevada", "New Hampshire", "New Jersey",
                           "New Mexico", "New York", "North Carolina", "North Dakota", "Ohio",
                           "Oklahoma", "Oregon", "Pennsylvania", "Rhode Island", "South Carolina",
                           "South Dakota","Tennessee", "Texas", "Utah", "Vermont",
                           "Virginia", "Washington", "West Virginia", "Wisconsin","Wyoming"
         },
	        new string[]
	         { 
                 "Western Australia","Northern Territory","South Australia","Queensland","New South Wales","Australian Capital Territory","Victoria","Tasmania"
         },
	      };
		}
		#endregion

		#region Events & Event Handlers
		private void RegistrationForm_Load(object sender, EventArgs e)
		{
			try
			{
				// Gives the company box the caret when the dialog opens.
				txtCompanyNames.Select();
				PopulateCountryNames(cmbCountryName);
				// PopulateCountryNames must run first, so that the saved country can be found
				// among the items when PopulateValues selects it.
				PopulateValues();
			}
			catch (Exception ex)
			{
				// Errors from loading, including those rethrown by PopulateCountryNames, end here;
				// the form still opens with whatever was filled before the error.
				MessageBox.Show("Message : " + ex.Message, "Exception detail", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Static and takes any ComboBox. It appends to the existing items and never clears them,
		/// so it expects an empty combo.
		/// </summary>
		public static void PopulateCountryNames(ComboBox objcmb)
		{
			try
			{
				Dictionary<string, string> dicCultures = new Dictionary<string, string>();

				CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
				foreach (CultureInfo culture in cultures)
				{
					// Built from each specific culture's name, so one region appears once per
					// culture that uses it; the dictionary check below removes those repeats.
					RegionInfo region = new RegionInfo(culture.Name);
					// Many specific cultures share one region, so the English name is the key and
					// only its first occurrence is kept. "(RU)" is left out here so it can be
					// placed at the top after sorting.
					if ((!(region.EnglishName == "(RU)")) && (!dicCultures.ContainsKey(region.EnglishName)))
					{
						dicCultures.Add(region.EnglishName, region.TwoLetterISORegionName.ToLower());
					}
				}

				// SortedList orders the names with the default string comparer; only the keys
				// reach the combo box.
				SortedList<string, string> slCultures = new SortedList<string, string>(dicCultures);
				foreach (KeyValuePair<string, string> k in slCultures)
				{
					objcmb.Items.Add(k.Key);
				}
				// Inserted after the sorted items, so it always sits at index 0, ahead of the
				// alphabetical names.
				objcmb.Items.Insert(0, "(RU)");
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		public bool IsValidEmail(KryptonTextBox ctxt)
		{
			try
			{
				Regex emailRegex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
				// Only spaces are trimmed; tabs or line breaks at either end make the match fail.
				if (emailRegex.IsMatch(ctxt.Text.Trim(new char[] { ' ' })))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_EMAIL, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool IsValidName(KryptonTextBox ctxt)
		{
			try
			{
				// After trimming spaces, the text must be 1 to 40 letters, apostrophes or
				// whitespace; empty text fails.
				if (Regex.IsMatch(ctxt.Text.Trim(new char[] { ' ' }), @"^[a-zA-Z''-'\s]{1,40}$", RegexOptions.IgnoreCase))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_NAME, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool IsValidPhoneNumber(KryptonTextBox ctxt)
		{
			try
			{
				// The pattern is anchored only at the end, so ten digits at the end of the text
				// are enough: "+1 5551234567" passes, and "555-123-4567" fails.
				Regex regex = new Regex(@"\d{10}$");
				if (regex.IsMatch(ctxt.Text.Trim(new char[] { ' ' })))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_PHONE_NUMBER, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool IsValidZipCode(KryptonTextBox ctxt)
		{
			try
			{
				// Five consecutive digits anywhere pass, for example "12345-6789"; "1234" fails.
				Regex regex = new Regex(@"\d{5}");
				if (regex.IsMatch(ctxt.Text.Trim(new char[] { ' ' })))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_ZIP_CODE, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool IsValidMobileNumber(KryptonTextBox ctxt)
		{
			try
			{
				// Every part of this pattern is optional, so empty text matches. A form such as
				// "555.123.4567 x89" passes, with the digits matched in groups and "x89" taken as
				// the extension.
				Regex regex = new Regex(@"^(?:(?:\(?(?:00|\+)([1-4]\d\d|[1-9]\d?)\)?)?[\-\.\ \\\/]?)?((?:\(?\d{1,}\)?[\-\.\ \\\/]?){0,})(?:[\-\.\ \\\/]?(?:#|ext\.?|extension|x)[\-\.\ \\\/]?(\d+))?$");
				if (regex.IsMatch(ctxt.Text.Trim(new char[] { ' ' })))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_MOBILE_NUMBER, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool IsValidFaxNumber(KryptonTextBox ctxt)
		{
			try
			{

				// Needs exactly one digit, then groups of three, three and four digits joined by
				// hyphens: "1-800-555-1234" passes and "800-555-1234" fails.
				Regex regex = new Regex(@"^\d\-\d{3}\-\d{3}\-\d{4}$");
				if (regex.IsMatch(ctxt.Text.Trim(new char[] { ' ' })))
				{
					return true;
				}
				KryptonMessageBox.Show(CommonResource.TXT_VALID_FAX_NUMBER, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
				ctxt.Focus();
				return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// True at the first checked item; an empty list or no check fails and shows the message.
		/// </summary>
		public bool IsValidIndustry(KryptonCheckedListBox chklbIndustry)
		{
			bool selected = false;
			for (int index = 0; index < chklbIndustry.Items.Count; index++)
			{
				if (chklbIndustry.GetItemChecked(index))
				{
					selected = true;
					break;
				}
			}
			if (selected)
			{
				return true;
			}
			KryptonMessageBox.Show(CommonResource.TXT_VALID_INDUSTRY, CommonResource.APP_NAME, KryptonMessageBoxButtons.OK, KryptonMessageBoxIcon.Information);
			chklbIndustry.Focus();
			return false;
		}

		/// <summary>
		/// Returns true when at least one field failed and false when all passed. Every check runs
		/// even after a failure, so all bad fields get marked; each failing validator shows its own
		/// message box, and focus ends on the last failing field.
		/// </summary>
		public bool CheckValidation()
		{
			try
			{
				// Here true means a failure was found; it starts false and only ever flips to
				// true.
				bool isvalid = false;


				// Each validator shows its own message box and focuses its box, so three bad
				// fields raise three boxes in turn before the summary message.
				if (!IsValidName(txtFirstName))
				{
					isvalid = true;
					// #F5E1DC marks a failed field; the else branch sets it back to white.
					txtFirstName.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtFirstName.Focus();
				}
				else
				{
					txtFirstName.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtFirstName.PaletteMode = PaletteMode.Global;
				}
				if (!IsValidName(txtLastName))
				{
					isvalid = true;
					txtLastName.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtLastName.Focus();
				}
				else
				{
					txtLastName.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtLastName.PaletteMode = PaletteMode.Global;
				}

				if (!IsValidEmail(txtEmailId))
				{
					isvalid = true;
					txtEmailId.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtEmailId.Focus();
				}
				else
				{
					txtEmailId.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtEmailId.PaletteMode = PaletteMode.Global;
				}

				if (!IsValidPhoneNumber(txtPhone))
				{
					isvalid = true;
					txtPhone.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtPhone.Focus();
				}
				else
				{
					txtPhone.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtPhone.PaletteMode = PaletteMode.Global;
				}
				// IsNullOrWhiteSpace already covers null and empty; no message box is shown here,
				// so only the color and the summary message mark this field.
				if (string.IsNullOrEmpty(txtAddress1.Text) || string.IsNullOrWhiteSpace(txtAddress1.Text))
				{
					txtAddress1.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtAddress1.Focus();
					isvalid = true;
				}
				else
				{
					txtAddress1.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtAddress1.PaletteMode = PaletteMode.Global;
				}
				if (string.IsNullOrEmpty(txtCity.Text) || string.IsNullOrWhiteSpace(txtCity.Text))
				{
					txtCity.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtCity.Focus();
					isvalid = true;
				}
				else
				{
					txtCity.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtCity.PaletteMode = PaletteMode.Global;
				}
				// Convert.ToString turns a null SelectedItem into an empty string, so a combo with
				// nothing selected fails here.
				if (string.IsNullOrEmpty(Convert.ToString(cmbCountryName.SelectedItem)))
				{
					// cmbCountryName is a plain ComboBox with no StateCommon, so the failure mark
					// uses BackColor instead.
					cmbCountryName.BackColor = Color.Orange;
					cmbCountryName.Focus();
					isvalid = true;
				}
				else
				{
					cmbCountryName.BackColor = SystemColors.Window;
				}



				// The zip is checked whatever country is chosen, so it needs five consecutive
				// digits even for an Australian address.
				if (!IsValidZipCode(txtZip))
				{
					isvalid = true;
					txtZip.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					txtZip.Focus();
				}
				else
				{
					txtZip.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#FFFFFF");
					txtZip.PaletteMode = PaletteMode.Global;
				}
				if (!IsValidIndustry(lbchIndustry))
				{
					lbchIndustry.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#F5E1DC");
					lbchIndustry.Focus();
					isvalid = true;
				}
				else
				{
					// The industry list is restored to its light blue, not to white.
					lbchIndustry.StateCommon.Back.Color1 = ColorTranslator.FromHtml("#bfdbff");
					lbchIndustry.PaletteMode = PaletteMode.Global;
				}
				return isvalid;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			// Runs outside the try, so exceptions raised by CheckValidation are not caught by this
			// handler.
			bool chk = CheckValidation();
			try
			{
				if (chk)
				{
					// Nothing is saved while any check fails; the form stays open.
					KryptonMessageBox.Show(CommonResource.TXT_REQUIRED_TEXT, CommonResource.APP_NAME);
				}
				else
				{
					strUserData = strUserData + ',' + txtFirstName.Text + ',' + txtLastName.Text + ',' + txtEmailId.Text + ',' + txtPhone.Text + ',' + txtCity.Text + ',' + Convert.ToString(cmbCountryName.SelectedItem) + ',' + txtZip.Text;
					string userIndustry = string.Empty;
					// Walks the items by index, and GetIndustryByName turns each checked index
					// back into its name.
					for (int i = 0; i <= lbchIndustry.Items.Count - 1; i++)
					{
						if (lbchIndustry.GetItemChecked(i))
						{
							// Each checked industry adds a leading comma, for example
							// ",Construction,Media".
							userIndustry = userIndustry + ',' + GetIndustryByName(i);
						}
					}
					strUserData += userIndustry;


					// Fields that CheckValidation does not look at, such as company, job title,
					// fax, mobile and address 2, are saved exactly as typed, even when empty.
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.CompanyName, this.txtCompanyNames.Text);
					// With no title selected, Convert.ToString stores an empty string.
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Title, Convert.ToString(cmbTitle.SelectedItem));
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.FirstName, this.txtFirstName.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.LastName, this.txtLastName.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.JobTitle, this.txtJobTitle.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Email, this.txtEmailId.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Phone, this.txtPhone.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.FaxNumber, this.txtFax.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Mobile, this.txtMobile.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Address1, this.txtAddress1.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Address2, this.txtAddress2.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.City, this.txtCity.Text);
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.RegriCountryName, Convert.ToString(cmbCountryName.SelectedItem));
					// Text is used rather than SelectedItem, so a state typed by hand that is not
					// in the list is saved too.
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.RegriState, Convert.ToString(cmbState.Text));
					if (!string.IsNullOrEmpty(userIndustry))
					{
						// Drops the leading comma, so the stored value reads "Construction,Media",
						// the format PopulateValues splits on.
						PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.RegriIndustry, userIndustry.Substring(1, userIndustry.Length - 1));
					}
					else
					{
						PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.RegriIndustry, string.Empty);
					}
					PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.Zip, this.txtZip.Text);
					// Closes only after every setting is written.
					this.Close();
				}
			}
			catch (Exception ex)
			{
				// Errors from building the data or writing settings are shown here, and Close is
				// not reached, so the dialog stays open.
				MessageBox.Show("Message : " + ex.Message, "Exception detail", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The index must follow the order of lbchIndustry's items. That list is Sorted, so this
		/// table matches only while the names stay in that sorted order; any index past 13 gives an
		/// empty string.
		/// </summary>
		public string GetIndustryByName(int industryNames)
		{
			try
			{
				if (industryNames == 0)
				{
					// Each string must match its list item text character for character, because
					// PopulateValues restores the checks by comparing stored names with the item
					// text using ==.
					return "Commerical Business";
				}
				else if (industryNames == 1)
				{
					return "Construction";
				}
				else if (industryNames == 2)
				{
					return "Consulting";
				}
				else if (industryNames == 3)
				{
					return "Education";
				}
				else if (industryNames == 4)
				{
					return "Entertainment";
				}
				else if (industryNames == 5)
				{
					return "Financial Services";
				}
				else if (industryNames == 6)
				{
					return "Government";
				}
				else if (industryNames == 7)
				{
					return "Healthcare";
				}
				else if (industryNames == 8)
				{
					return "Insurance";
				}
				else if (industryNames == 9)
				{
					return "IT/Technology";
				}
				else if (industryNames == 10)
				{
					return "Manufacturer";
				}
				else if (industryNames == 11)
				{
					return "Media";
				}
				else if (industryNames == 12)
				{
					return "Non-Profit";
				}
				else if (industryNames == 13)
				{
					return "Retailer";
				}
				else
				{
					// An empty name still adds a comma in btnSubmit_Click, so an out-of-range
					// index gives an empty entry in the stored list.
					return string.Empty;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Closes without saving, so the settings keep whatever they held before.
		/// </summary>
		private void btnSkip_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Lets the caller reach the skip button, for example to hide it or change its text.
		/// </summary>
		public KryptonButton SkipKryptonButton
		{
			// The setter only replaces the field. It neither adds the new button to the panel nor
			// attaches btnSkip_Click to it.
			get { return btnSkip; }
			set { btnSkip = value; }
		}

		/// <summary>
		/// Index 0 is always the "(RU)" entry that PopulateCountryNames inserts, and it maps to the
		/// first states array; Australia maps to the second. Any other country leaves the state
		/// list empty, because it is cleared first.
		/// </summary>
		private void cmbCountryName_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{

				// Cleared on every selection change, so switching away from a listed country
				// leaves no states to pick.
				cmbState.Items.Clear();
				int index;
				// A SelectedIndex of -1, meaning no selection, matches neither branch and leaves
				// the list empty.
				if (cmbCountryName.SelectedIndex == 0)
				{
					index = 0;
					for (int i = 0; i < countrywithstates[index].Length; i++)
					{
						cmbState.Items.Add(countrywithstates[index][i]);
					}
				}
				else if ((string)cmbCountryName.SelectedItem == "Australia")
				{
					index = 1;
					for (int i = 0; i < countrywithstates[index].Length; i++)
					{
						cmbState.Items.Add(countrywithstates[index][i]);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Message : " + ex.Message, "Exception detail", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads each saved field back into its control. It is called from the load handler after
		/// the country list exists, and it only sets checks, never clears one.
		/// </summary>
		public void PopulateValues()
		{
			string userIndustry = string.Empty;

			this.txtCompanyNames.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.CompanyName);
			// The title and country are restored by SelectedItem, so a stored value that is not
			// among the combo's items leaves nothing selected.
			this.cmbTitle.SelectedItem = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Title);
			this.txtFirstName.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.FirstName);
			this.txtLastName.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.LastName);
			this.txtJobTitle.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.JobTitle);
			this.txtEmailId.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Email);
			this.txtPhone.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Phone);
			this.txtFax.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.FaxNumber);
			this.txtMobile.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Mobile);
			this.txtAddress1.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Address1);
			this.txtAddress2.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Address2);
			this.txtCity.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.City);
			// This must run before the state line: selecting the country fires
			// SelectedIndexChanged, which clears and refills cmbState, and that would wipe a state
			// set earlier.
			this.cmbCountryName.SelectedItem = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.RegriCountryName);
			this.cmbState.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.RegriState);
			this.txtZip.Text = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Zip);
			userIndustry = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.RegriIndustry);
			// A null or empty stored value leaves every industry unchecked.
			if (!string.IsNullOrEmpty(userIndustry))
			{

				// For a stored value of "Construction,Media", the inner loop matches item 1 and
				// item 11 and checks those two; names that match no item are ignored.
				for (int j = 0; j < this.lbchIndustry.Items.Count; j++)
				{
					// Matching is exact and case-sensitive against the item text; stored names
					// that are not in the list are ignored.
					for (int i = 0; i < userIndustry.Split(new[] { ',' }).Length; i++)
					{
						if (this.lbchIndustry.Items[j].ToString() == userIndustry.Split(new[] { ',' })[i])
						{
							this.lbchIndustry.SetItemChecked(j, true);
						}
					}
				}
			}
		}
		#endregion

		#region Dispose
		/// <summary>
		/// components holds only the designer-made components such as kryptonManager; base.Dispose
		/// releases the child controls through the form's Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. It also sets Sorted and CheckOnClick on lbchIndustry, gives the country
		/// and state combos suggest-append completion from their own items, and hides the control
		/// box, so Skip or a successful Submit are the form's ways to close.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RegistrationForm));
			this.kryptonManager = new KryptonManager(this.components);
			this.kryptonPanel = new KryptonPanel();
			this.kryptonPanel1 = new KryptonPanel();
			this.txtFirstName = new KryptonTextBox();
			this.kryptonWrapLabel4 = new KryptonWrapLabel();
			this.cmbTitle = new ComboBox();
			this.cmbState = new ComboBox();
			this.lblState = new KryptonWrapLabel();
			this.btnSkip = new KryptonButton();
			this.btnSubmit = new KryptonButton();
			this.lbchIndustry = new KryptonCheckedListBox();
			this.lblIndustry = new KryptonWrapLabel();
			this.txtZip = new KryptonTextBox();
			this.lblZip = new KryptonWrapLabel();
			this.cmbCountryName = new ComboBox();
			this.lblCountry = new KryptonWrapLabel();
			this.txtCity = new KryptonTextBox();
			this.lblCity = new KryptonWrapLabel();
			this.txtAddress2 = new KryptonTextBox();
			this.lblAddress2 = new KryptonWrapLabel();
			this.txtAddress1 = new KryptonTextBox();
			this.lblAddress = new KryptonWrapLabel();
			this.txtMobile = new KryptonTextBox();
			this.lblMobile = new KryptonWrapLabel();
			this.txtFax = new KryptonTextBox();
			this.lblFax = new KryptonWrapLabel();
			this.txtPhone = new KryptonTextBox();
			this.lblPhone = new KryptonWrapLabel();
			this.txtEmailId = new KryptonTextBox();
			this.txtEmail = new KryptonTextBox();
			this.kryptonWrapLabel3 = new KryptonWrapLabel();
			this.txtJobTitle = new KryptonTextBox();
			this.lblJobTitle = new KryptonWrapLabel();
			this.txtLastName = new KryptonTextBox();
			this.lblLastName = new KryptonWrapLabel();
			this.lblFirstName = new KryptonWrapLabel();
			this.lblTitle = new KryptonWrapLabel();
			this.txtCompanyNames = new KryptonTextBox();
			this.kryptonWrapLabel2 = new KryptonWrapLabel();
			this.txtCompanyName = new KryptonTextBox();
			this.kryptonWrapLabel1 = new KryptonWrapLabel();
			((ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.kryptonPanel1);
			this.kryptonPanel.Controls.Add(this.txtCompanyName);
			this.kryptonPanel.Controls.Add(this.kryptonWrapLabel1);
			this.kryptonPanel.Dock = DockStyle.Fill;
			this.kryptonPanel.Location = new Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.PaletteMode = PaletteMode.Microsoft365Blue;
			this.kryptonPanel.Size = new Size(754, 449);
			this.kryptonPanel.TabIndex = 0;
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.txtFirstName);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel4);
			this.kryptonPanel1.Controls.Add(this.cmbTitle);
			this.kryptonPanel1.Controls.Add(this.cmbState);
			this.kryptonPanel1.Controls.Add(this.lblState);
			this.kryptonPanel1.Controls.Add(this.btnSkip);
			this.kryptonPanel1.Controls.Add(this.btnSubmit);
			this.kryptonPanel1.Controls.Add(this.lbchIndustry);
			this.kryptonPanel1.Controls.Add(this.lblIndustry);
			this.kryptonPanel1.Controls.Add(this.txtZip);
			this.kryptonPanel1.Controls.Add(this.lblZip);
			this.kryptonPanel1.Controls.Add(this.cmbCountryName);
			this.kryptonPanel1.Controls.Add(this.lblCountry);
			this.kryptonPanel1.Controls.Add(this.txtCity);
			this.kryptonPanel1.Controls.Add(this.lblCity);
			this.kryptonPanel1.Controls.Add(this.txtAddress2);
			this.kryptonPanel1.Controls.Add(this.lblAddress2);
			this.kryptonPanel1.Controls.Add(this.txtAddress1);
			this.kryptonPanel1.Controls.Add(this.lblAddress);
			this.kryptonPanel1.Controls.Add(this.txtMobile);
			this.kryptonPanel1.Controls.Add(this.lblMobile);
			this.kryptonPanel1.Controls.Add(this.txtFax);
			this.kryptonPanel1.Controls.Add(this.lblFax);
			this.kryptonPanel1.Controls.Add(this.txtPhone);
			this.kryptonPanel1.Controls.Add(this.lblPhone);
			this.kryptonPanel1.Controls.Add(this.txtEmailId);
			this.kryptonPanel1.Controls.Add(this.txtEmail);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel3);
			this.kryptonPanel1.Controls.Add(this.txtJobTitle);
			this.kryptonPanel1.Controls.Add(this.lblJobTitle);
			this.kryptonPanel1.Controls.Add(this.txtLastName);
			this.kryptonPanel1.Controls.Add(this.lblLastName);
			this.kryptonPanel1.Controls.Add(this.lblFirstName);
			this.kryptonPanel1.Controls.Add(this.lblTitle);
			this.kryptonPanel1.Controls.Add(this.txtCompanyNames);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel2);
			this.kryptonPanel1.Dock = DockStyle.Fill;
			this.kryptonPanel1.Location = new Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PaletteMode = PaletteMode.Global;
			this.kryptonPanel1.Size = new Size(754, 449);
			this.kryptonPanel1.TabIndex = 2;
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new Point(120, 86);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.PaletteMode = PaletteMode.Global;
			this.txtFirstName.Size = new Size(259, 20);
			this.txtFirstName.TabIndex = 2;
			// 
			// kryptonWrapLabel4
			// 
			this.kryptonWrapLabel4.AutoSize = false;
			this.kryptonWrapLabel4.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.kryptonWrapLabel4.ForeColor = SystemColors.ControlText;
			this.kryptonWrapLabel4.LabelStyle = LabelStyle.BoldControl;
			this.kryptonWrapLabel4.Location = new Point(12, 409);
			this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
			this.kryptonWrapLabel4.PaletteMode = PaletteMode.Global;
			this.kryptonWrapLabel4.Size = new Size(442, 40);
			this.kryptonWrapLabel4.Text = "";
			// 
			// cmbTitle
			// 
			this.cmbTitle.FormattingEnabled = true;
			this.cmbTitle.Items.AddRange(new object[] {
			"",
			"",
			"",
			""});
			this.cmbTitle.Location = new Point(120, 49);
			this.cmbTitle.Name = "cmbTitle";
			this.cmbTitle.Size = new Size(64, 21);
			this.cmbTitle.TabIndex = 1;
			// 
			// cmbState
			// 
			this.cmbState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbState.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbState.FormattingEnabled = true;
			this.cmbState.Location = new Point(482, 206);
			this.cmbState.Name = "cmbState";
			this.cmbState.Size = new Size(259, 21);
			this.cmbState.TabIndex = 13;
			// 
			// lblState
			// 
			this.lblState.Font = new Font("", 8F, FontStyle.Bold);
			this.lblState.ForeColor = SystemColors.ControlText;
			this.lblState.LabelStyle = LabelStyle.TitlePanel;
			this.lblState.Location = new Point(404, 212);
			this.lblState.Name = "lblState";
			this.lblState.PaletteMode = PaletteMode.Global;
			this.lblState.Size = new Size(41, 13);
			this.lblState.Text = "";
			// 
			// btnSkip
			// 
			this.btnSkip.Location = new Point(482, 409);
			this.btnSkip.Name = "btnSkip";
			this.btnSkip.PaletteMode = PaletteMode.Global;
			this.btnSkip.Size = new Size(119, 34);
			this.btnSkip.TabIndex = 16;
			this.btnSkip.Values.Text = "";
			this.btnSkip.Click += new EventHandler(this.btnSkip_Click);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Location = new Point(622, 409);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.PaletteMode = PaletteMode.Global;
			this.btnSubmit.Size = new Size(119, 34);
			this.btnSubmit.TabIndex = 17;
			this.btnSubmit.Values.Text = "";
			this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
			// 
			// lbchIndustry
			// 
			this.lbchIndustry.CheckOnClick = true;
			this.lbchIndustry.Items.AddRange(new object[] {
			"Commerical Business",
			"Construction",
			"Consulting",
			"Education",
			"Entertainment",
			"Financial Services",
			"Government",
			"Healthcare",
			"Insurance",
			"IT/Technology",
			"Manufacturer",
			"Media",
			"Non-Profit",
			"Retailer"});
			this.lbchIndustry.Location = new Point(482, 296);
			this.lbchIndustry.Name = "lbchIndustry";
			this.lbchIndustry.Size = new Size(259, 91);
			this.lbchIndustry.Sorted = true;
			this.lbchIndustry.TabIndex = 15;
			// 
			// lblIndustry
			// 
			this.lblIndustry.Font = new Font("", 8F, FontStyle.Bold);
			this.lblIndustry.ForeColor = SystemColors.ControlText;
			this.lblIndustry.LabelStyle = LabelStyle.TitlePanel;
			this.lblIndustry.Location = new Point(404, 296);
			this.lblIndustry.Name = "lblIndustry";
			this.lblIndustry.PaletteMode = PaletteMode.Global;
			this.lblIndustry.Size = new Size(59, 13);
			this.lblIndustry.Text = "";
			// 
			// txtZip
			// 
			this.txtZip.Location = new Point(482, 254);
			this.txtZip.Name = "txtZip";
			this.txtZip.PaletteMode = PaletteMode.Global;
			this.txtZip.Size = new Size(99, 20);
			this.txtZip.TabIndex = 14;
			// 
			// lblZip
			// 
			this.lblZip.Font = new Font("", 8F, FontStyle.Bold);
			this.lblZip.ForeColor = SystemColors.ControlText;
			this.lblZip.LabelStyle = LabelStyle.TitlePanel;
			this.lblZip.Location = new Point(404, 259);
			this.lblZip.Name = "lblZip";
			this.lblZip.PaletteMode = PaletteMode.Global;
			this.lblZip.Size = new Size(76, 13);
			this.lblZip.Text = "";
			// 
			// cmbCountryName
			// 
			this.cmbCountryName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbCountryName.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbCountryName.FormattingEnabled = true;
			this.cmbCountryName.Location = new Point(482, 158);
			this.cmbCountryName.Name = "cmbCountryName";
			this.cmbCountryName.Size = new Size(259, 21);
			this.cmbCountryName.TabIndex = 12;
			this.cmbCountryName.SelectedIndexChanged += new EventHandler(this.cmbCountryName_SelectedIndexChanged);
			// 
			// lblCountry
			// 
			this.lblCountry.Font = new Font("", 9F, FontStyle.Bold);
			this.lblCountry.ForeColor = Color.White;
			this.lblCountry.LabelStyle = LabelStyle.TitlePanel;
			this.lblCountry.Location = new Point(404, 164);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.PaletteMode = PaletteMode.Office2007SilverDarkMode;
			this.lblCountry.Size = new Size(54, 15);
			this.lblCountry.Text = "";
			// 
			// txtCity
			// 
			this.txtCity.Location = new Point(482, 111);
			this.txtCity.Name = "txtCity";
			this.txtCity.PaletteMode = PaletteMode.Global;
			this.txtCity.Size = new Size(259, 20);
			this.txtCity.TabIndex = 11;
			// 
			// lblCity
			// 
			this.lblCity.Font = new Font("", 8F, FontStyle.Bold);
			this.lblCity.ForeColor = SystemColors.ControlText;
			this.lblCity.LabelStyle = LabelStyle.TitlePanel;
			this.lblCity.Location = new Point(404, 116);
			this.lblCity.Name = "lblCity";
			this.lblCity.PaletteMode = PaletteMode.Global;
			this.lblCity.Size = new Size(32, 13);
			this.lblCity.Text = "";
			// 
			// txtAddress2
			// 
			this.txtAddress2.Location = new Point(482, 62);
			this.txtAddress2.Multiline = true;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.PaletteMode = PaletteMode.Global;
			this.txtAddress2.Size = new Size(259, 22);
			this.txtAddress2.TabIndex = 10;
			this.txtAddress2.WordWrap = false;
			// 
			// lblAddress2
			// 
			this.lblAddress2.Font = new Font("", 8F, FontStyle.Bold);
			this.lblAddress2.ForeColor = SystemColors.ControlText;
			this.lblAddress2.LabelStyle = LabelStyle.TitlePanel;
			this.lblAddress2.Location = new Point(404, 69);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.PaletteMode = PaletteMode.Global;
			this.lblAddress2.Size = new Size(63, 13);
			this.lblAddress2.Text = "";
			// 
			// txtAddress1
			// 
			this.txtAddress1.Location = new Point(482, 13);
			this.txtAddress1.Multiline = true;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.PaletteMode = PaletteMode.Global;
			this.txtAddress1.Size = new Size(259, 22);
			this.txtAddress1.TabIndex = 9;
			this.txtAddress1.WordWrap = false;
			// 
			// lblAddress
			// 
			this.lblAddress.Font = new Font("", 8F, FontStyle.Bold);
			this.lblAddress.ForeColor = SystemColors.ControlText;
			this.lblAddress.LabelStyle = LabelStyle.TitlePanel;
			this.lblAddress.Location = new Point(404, 20);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.PaletteMode = PaletteMode.Global;
			this.lblAddress.Size = new Size(63, 13);
			this.lblAddress.Text = "";
			// 
			// txtMobile
			// 
			this.txtMobile.Location = new Point(120, 302);
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.PaletteMode = PaletteMode.Global;
			this.txtMobile.Size = new Size(149, 20);
			this.txtMobile.TabIndex = 8;
			// 
			// lblMobile
			// 
			this.lblMobile.Font = new Font("", 8F, FontStyle.Bold);
			this.lblMobile.ForeColor = SystemColors.ControlText;
			this.lblMobile.LabelStyle = LabelStyle.TitlePanel;
			this.lblMobile.Location = new Point(12, 307);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.PaletteMode = PaletteMode.Global;
			this.lblMobile.Size = new Size(47, 13);
			this.lblMobile.Text = "";
			// 
			// txtFax
			// 
			this.txtFax.Location = new Point(120, 266);
			this.txtFax.Name = "txtFax";
			this.txtFax.PaletteMode = PaletteMode.Global;
			this.txtFax.Size = new Size(149, 20);
			this.txtFax.TabIndex = 7;
			// 
			// lblFax
			// 
			this.lblFax.Font = new Font("", 8F, FontStyle.Bold);
			this.lblFax.ForeColor = SystemColors.ControlText;
			this.lblFax.LabelStyle = LabelStyle.TitlePanel;
			this.lblFax.Location = new Point(12, 271);
			this.lblFax.Name = "lblFax";
			this.lblFax.PaletteMode = PaletteMode.Global;
			this.lblFax.Size = new Size(30, 13);
			this.lblFax.Text = "";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new Point(120, 230);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.PaletteMode = PaletteMode.Global;
			this.txtPhone.Size = new Size(149, 20);
			this.txtPhone.TabIndex = 6;
			// 
			// lblPhone
			// 
			this.lblPhone.Font = new Font("", 8F, FontStyle.Bold);
			this.lblPhone.ForeColor = SystemColors.ControlText;
			this.lblPhone.LabelStyle = LabelStyle.TitlePanel;
			this.lblPhone.Location = new Point(12, 235);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.PaletteMode = PaletteMode.Global;
			this.lblPhone.Size = new Size(45, 13);
			this.lblPhone.Text = "";
			// 
			// txtEmailId
			// 
			this.txtEmailId.Location = new Point(120, 194);
			this.txtEmailId.Name = "txtEmailId";
			this.txtEmailId.PaletteMode = PaletteMode.Global;
			this.txtEmailId.Size = new Size(259, 20);
			this.txtEmailId.TabIndex = 5;
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new Point(120, 208);
			this.txtEmail.Multiline = true;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.PaletteMode = PaletteMode.Office2010Silver;
			this.txtEmail.Size = new Size(126, 0);
			this.txtEmail.TabIndex = 17;
			// 
			// kryptonWrapLabel3
			// 
			this.kryptonWrapLabel3.Font = new Font("", 8F, FontStyle.Bold);
			this.kryptonWrapLabel3.ForeColor = SystemColors.ControlText;
			this.kryptonWrapLabel3.LabelStyle = LabelStyle.TitlePanel;
			this.kryptonWrapLabel3.Location = new Point(12, 199);
			this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
			this.kryptonWrapLabel3.PaletteMode = PaletteMode.Global;
			this.kryptonWrapLabel3.Size = new Size(40, 13);
			this.kryptonWrapLabel3.Text = "";
			// 
			// txtJobTitle
			// 
			this.txtJobTitle.Location = new Point(120, 158);
			this.txtJobTitle.Name = "txtJobTitle";
			this.txtJobTitle.PaletteMode = PaletteMode.Global;
			this.txtJobTitle.Size = new Size(259, 20);
			this.txtJobTitle.TabIndex = 4;
			// 
			// lblJobTitle
			// 
			this.lblJobTitle.Font = new Font("", 8F, FontStyle.Bold);
			this.lblJobTitle.ForeColor = SystemColors.ControlText;
			this.lblJobTitle.LabelStyle = LabelStyle.TitlePanel;
			this.lblJobTitle.Location = new Point(12, 164);
			this.lblJobTitle.Name = "lblJobTitle";
			this.lblJobTitle.PaletteMode = PaletteMode.Global;
			this.lblJobTitle.Size = new Size(55, 13);
			this.lblJobTitle.Text = "";
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new Point(120, 122);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.PaletteMode = PaletteMode.Global;
			this.txtLastName.Size = new Size(259, 20);
			this.txtLastName.TabIndex = 3;
			// 
			// lblLastName
			// 
			this.lblLastName.Font = new Font("", 8F, FontStyle.Bold);
			this.lblLastName.ForeColor = SystemColors.ControlText;
			this.lblLastName.LabelStyle = LabelStyle.TitlePanel;
			this.lblLastName.Location = new Point(12, 127);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.PaletteMode = PaletteMode.Global;
			this.lblLastName.Size = new Size(66, 13);
			this.lblLastName.Text = "";
			// 
			// lblFirstName
			// 
			this.lblFirstName.Font = new Font("", 8F, FontStyle.Bold);
			this.lblFirstName.ForeColor = SystemColors.ControlText;
			this.lblFirstName.LabelStyle = LabelStyle.TitlePanel;
			this.lblFirstName.Location = new Point(12, 91);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.PaletteMode = PaletteMode.Global;
			this.lblFirstName.Size = new Size(67, 13);
			this.lblFirstName.Text = "";
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new Font("", 8F, FontStyle.Bold);
			this.lblTitle.ForeColor = SystemColors.ControlText;
			this.lblTitle.LabelStyle = LabelStyle.TitlePanel;
			this.lblTitle.Location = new Point(12, 55);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.PaletteMode = PaletteMode.Global;
			this.lblTitle.Size = new Size(35, 13);
			this.lblTitle.Text = "";
			// 
			// txtCompanyNames
			// 
			this.txtCompanyNames.Location = new Point(120, 13);
			this.txtCompanyNames.Name = "txtCompanyNames";
			this.txtCompanyNames.PaletteMode = PaletteMode.Global;
			this.txtCompanyNames.Size = new Size(259, 20);
			this.txtCompanyNames.TabIndex = 0;
			// 
			// kryptonWrapLabel2
			// 
			this.kryptonWrapLabel2.Font = new Font("", 8F, FontStyle.Bold);
			this.kryptonWrapLabel2.ForeColor = SystemColors.ControlText;
			this.kryptonWrapLabel2.LabelStyle = LabelStyle.TitlePanel;
			this.kryptonWrapLabel2.Location = new Point(12, 20);
			this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
			this.kryptonWrapLabel2.PaletteMode = PaletteMode.Global;
			this.kryptonWrapLabel2.Size = new Size(101, 13);
			this.kryptonWrapLabel2.Text = "";
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Location = new Point(120, 29);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.PaletteMode = PaletteMode.Office2010Silver;
			this.txtCompanyName.Size = new Size(126, 23);
			this.txtCompanyName.TabIndex = 1;
			// 
			// kryptonWrapLabel1
			// 
			this.kryptonWrapLabel1.Font = new Font("", 8.25F, FontStyle.Bold);
			this.kryptonWrapLabel1.ForeColor = Color.White;
			this.kryptonWrapLabel1.LabelStyle = LabelStyle.TitlePanel;
			this.kryptonWrapLabel1.Location = new Point(12, 29);
			this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
			this.kryptonWrapLabel1.PaletteMode = PaletteMode.Office2007SilverDarkMode;
			this.kryptonWrapLabel1.Size = new Size(102, 13);
			this.kryptonWrapLabel1.Text = "";
			// 
			// RegistrationForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(754, 449);
			this.ControlBox = false;
			this.Controls.Add(this.kryptonPanel);
			this.DoubleBuffered = true;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegistrationForm";
			this.PaletteMode = PaletteMode.Global;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.Load += new EventHandler(this.RegistrationForm_Load);
			((ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.kryptonPanel.PerformLayout();
			((ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
