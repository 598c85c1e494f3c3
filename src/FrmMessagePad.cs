/*
 * Lets the user send three kinds of on-screen alerts: a quick multiline message, a general alert
 * picked from a history combo, and a parental alert shown after a fixed, read-only prefix. Each Go
 * Live or Stop button writes the chosen text and the scroll, flash and transparent options into
 * shared static state on gf, then raises OnMessage with a numeric code (27, 4, 5, or 6 to stop).
 * The event's string argument is always empty, so a handler reads its data from gf. Load restores
 * the saved position, fills the two history lists from text files and starts a one-second timer
 * that polls gf flags. FormClosing saves the position and options and clears gf.AlertFormOpen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dornerex
{
	public partial class FrmMessagePad : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbMessageAlert;
		private System.Windows.Forms.Button MessageShow;
		private System.Windows.Forms.Button BtnStop1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button ParentalShow;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Timer TimerRestoreWindow;
		private System.Windows.Forms.TextBox ParentalPrefix;
		private System.Windows.Forms.ComboBox cbParentalAlert;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStrip toolStripMessageBtns;
		private System.Windows.Forms.ToolStripButton Message_Scroll;
		private System.Windows.Forms.ToolStripButton Message_Flash;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStripParentalBtns;
		private System.Windows.Forms.ToolStripButton Parental_Scroll;
		private System.Windows.Forms.ToolStripButton Parental_Flash;
		private System.Windows.Forms.ToolStripButton Message_Transparent;
		private System.Windows.Forms.ToolStripButton Parental_Transparent;
		private System.Windows.Forms.Button BtnCancel;
		private System.Windows.Forms.Button BtnStop2;
		private System.Windows.Forms.Button btnClearHistoryMessage;
		private System.Windows.Forms.Button btnClearHistoryParental;

        private IContainer components = null;

        /// <summary>
        /// Key names in the Settings section; Load reads the form position from them and
        /// SaveFormLocation writes it back.
        /// </summary>
        private string FormRegLeft = "ShowAlertLeft";
        private string FormRegTop = "ShowAlertTop";
        private System.Windows.Forms.GroupBox groupBoxQuickMessage;
        private System.Windows.Forms.Button QuickMessageShow;
        private System.Windows.Forms.Button btnClearQuickMessage;
        private System.Windows.Forms.Button btnUndoClearQuickMessage;
        private System.Windows.Forms.TextBox tbQuickMessage;
        private System.Windows.Forms.GroupBox groupBoxGeneralAlert;
        private System.Windows.Forms.GroupBox groupBoxParentalAlert;
        /// <summary>
        /// Last non-blank text removed by Clear, kept so Undo Clear can restore it; while it is
        /// empty, Undo does nothing.
        /// </summary>
        private string ClearedQuickMessage = "";

        public FrmMessagePad()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FrmMessagePad_Load(object sender, System.EventArgs e)
		{
            MessagePad_Loadui(); //Language


            // Marks the pad as open in shared state; FormClosing sets it back to false.
            gf.AlertFormOpen = true;
            // If the stored value is not a number, TryParse leaves regLeft at 0. The value is then
            // clamped to 0..(primary screen width − form width). For example, on a 1920-pixel
            // screen with a 340-pixel-wide form, a stored 1800 becomes 1580.
            int.TryParse(gf.GetUserSettings("Settings", FormRegLeft, 50).ToString(), out int regLeft); //default of 50
            if (regLeft < 0)
            {
                regLeft = 0;
            }
            else
            {
                if (regLeft > Screen.PrimaryScreen.Bounds.Width - this.Width)
					regLeft = Screen.PrimaryScreen.Bounds.Width - this.Width;
			}
				
			// Same clamp for the vertical position, with a default of 100. Only the primary
			// screen's bounds are used, so a saved position on another monitor is pulled back onto
			// it.
			int.TryParse(gf.GetUserSettings("Settings",FormRegTop, 100).ToString(), out int regTop); //default of 100
            if (regTop < 0)
            {
                regTop = 0;
            }
            else
            {
                if (regTop > Screen.PrimaryScreen.Bounds.Height - this.Height)
					regTop = Screen.PrimaryScreen.Bounds.Height - this.Height;
			}
			Top = regTop;
			Left = regLeft;

			// Fills both history lists from their data files before the saved current texts below
			// are put into the edit boxes.
			LoadAlertList();

            // parental alert settings
            cbParentalAlert.Text = gf.ParentalAlertDetails;
			Parental_Flash.Checked  = gf.ParentalAlertFlash;
			Parental_Scroll.Checked = gf.ParentalAlertScroll;
			Parental_Transparent.Checked = gf.ParentalAlertTransparent;
			// Shows the shared heading with a space appended. The box is read-only, so only that
			// setting changes it.
			ParentalPrefix.Text = gf.ParentalAlertHeading + " ";

            // general message alert settings
            cbMessageAlert.Text = gf.MessageAlertDetails;
			Message_Flash.Checked  = gf.MessageAlertFlash;
			Message_Scroll.Checked = gf.MessageAlertScroll;
			Message_Transparent.Checked = gf.MessageAlertTransparent;
			
			// Starts the one-second poll handled in TimerRestoreWindow_Tick; FormClosing stops it.
			TimerRestoreWindow.Start(); 

		}

		/// <summary>
		/// Both Stop Alert buttons share this handler, so either one clears both live flags before
		/// raising code 6.
		/// </summary>
		private void BtnStop_Click(object sender, System.EventArgs e)
		{
			gf.MessageAlertLive=false; 
			gf.ParentalAlertLive=false; 
			OnMessage(6,"");
		}

		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void LoadAlertList()
		{
			gf.LoadComboBoxFromTextFile(ref cbMessageAlert, gf.AlertsDataFile);
			gf.LoadComboBoxFromTextFile(ref cbParentalAlert, gf.ParentalDataFile);
		}
 
		private void ParentalShow_Click(object sender, System.EventArgs e)
		{
			// The trimmed text is stored before the empty check, so a blank entry still clears
			// gf.ParentalAlertDetails but returns without raising the event.
			gf.ParentalAlertDetails = gf.Trim(cbParentalAlert.Text);

			// don't put empty strings into the combo 
			if (gf.ParentalAlertDetails=="")
			{
				return;
			}
			
			// Adds the text to the history only when the list is empty or the text differs from
			// the first item, so pressing Go Live twice with the same text adds it once. Text that
			// matches an older item is inserted again at the top, and the older copy remains.
			if (cbParentalAlert.Items.Count == 0 || cbParentalAlert.Text != cbParentalAlert.Items[0].ToString())
			{
				// Any failure while updating or saving the list is swallowed, and the event below
				// is still raised.
				try                                                          
				{   // save the combo contents, keeping at most 20 entries
					cbParentalAlert.Items.Insert(0,cbParentalAlert.Text);
					if (cbParentalAlert.Items.Count > 20) 
					{
						// Removes items from the end down to index 20, keeping the 20 newest; for
						// example, 21 items lose the one at index 20.
						for (int i=cbParentalAlert.Items.Count - 1; i>=20; i--) 
							cbParentalAlert.Items.RemoveAt(i);
					}
								
					// only save when the text is a new first entry
                    gf.SaveComboBoxToTextFile(ref cbParentalAlert, gf.ParentalDataFile);
                }
                catch
				{}
			}

            // Code 5 is the parental alert; its text is carried by gf.ParentalAlertDetails, not by
            // the event's string.
            OnMessage(5, "");
		}

		private void MessageShow_Click(object sender, System.EventArgs e)
		{
            gf.MessageAlertDetails = gf.Trim(cbMessageAlert.Text);

			if (gf.MessageAlertDetails=="")
			{
				return;
			}
			
			// Unlike the parental path, the combo text itself is trimmed, so both the first-item
			// comparison and the stored history entry use the trimmed text.
			cbMessageAlert.Text = gf.Trim(cbMessageAlert.Text);
			if (cbMessageAlert.Items.Count == 0 || cbMessageAlert.Text != cbMessageAlert.Items[0].ToString())
			{
				try                                                          
				{   // save the combo contents, keeping at most 20 entries
					cbMessageAlert.Items.Insert(0,cbMessageAlert.Text);
					if (cbMessageAlert.Items.Count > 20) 
					{
						for (int i=cbMessageAlert.Items.Count - 1; i>=20; i--) 
							cbMessageAlert.Items.RemoveAt(i);
					}
								
					// only save when the text is a new first entry
                    gf.SaveComboBoxToTextFile(ref cbMessageAlert, gf.AlertsDataFile);

                }
                catch
				{}
			}

			// Code 4 is the general alert; its text is carried by gf.MessageAlertDetails.
			OnMessage(4,"");
		}

		private void FrmMessagePad_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Left and Top are read while the form still exists; then the options are saved, the
			// timer stopped and the open flag cleared.
			SaveFormLocation();
			gf.SaveOptionsData();
			TimerRestoreWindow.Stop();
			gf.AlertFormOpen = false;
		}

		private void SaveFormLocation()
		{
            gf.SaveUserSettings("Settings", FormRegLeft, Left);
            gf.SaveUserSettings("Settings", FormRegTop, Top);
        }

		/// <summary>
		/// Services requests that other code posts through gf flags. Each flag is reset before it
		/// is acted on, so each request is handled once per tick.
		/// </summary>
		private void TimerRestoreWindow_Tick(object sender, System.EventArgs e)
		{

            if (gf.AlertRestoreWindow)
            {
                gf.AlertRestoreWindow = false;
                // restore from minimized mode, getting focus
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    this.Focus();
                }
                // Turning TopMost on and then off brings the window to the front without leaving
                // it pinned above other windows.
                TopMost = true;
                TopMost = false;
            }
            if (gf.MessagePad_LanguageChanged)
            {
                gf.MessagePad_LanguageChanged = false;
                MessagePad_Loadui();
            }
		}

		private void ScrollFlashOption_Click(object sender, System.EventArgs e)
		{
			// All six toolbar buttons share this handler, so every click copies all six checked
			// states to gf, not just the one clicked. CheckOnClick has already toggled the button
			// by the time this runs.
			gf.ParentalAlertScroll  = Parental_Scroll.Checked;
			gf.ParentalAlertFlash   = Parental_Flash.Checked;
			gf.ParentalAlertTransparent = Parental_Transparent.Checked;
			gf.MessageAlertScroll   = Message_Scroll.Checked;
			gf.MessageAlertFlash    = Message_Flash.Checked;
			gf.MessageAlertTransparent = Message_Transparent.Checked;
		}

		private void btnClearHistoryMessage_Click(object sender, System.EventArgs e)
		{
			// Empties the list and the edit text, clears the stored details, then writes the now
			// empty list back to the alerts file.
			cbMessageAlert.Items.Clear(); 
			cbMessageAlert.Text = "";
            gf.MessageAlertDetails = "";
            gf.SaveComboBoxToTextFile(ref cbMessageAlert, gf.AlertsDataFile);
		}

		private void btnClearHistoryParental_Click(object sender, System.EventArgs e)
		{
			cbParentalAlert.Items.Clear();
			cbParentalAlert.Text = "";
            gf.ParentalAlertDetails = "";
            gf.SaveComboBoxToTextFile(ref cbParentalAlert, gf.ParentalDataFile);
        }

		private void cbParentalAlert_Enter(object sender, System.EventArgs e)
		{
			// Entering an alert combo makes the Enter key press that section's Go Live button.
			AcceptButton = ParentalShow; //set the enter key to this button when focus is on this combo box
		}

		private void cbMessageAlert_Enter(object sender, System.EventArgs e)
		{ 
			AcceptButton = MessageShow; //set the enter key to this button when focus is on this combo box
		}

		private void tbLiveMessage_Enter(object sender, System.EventArgs e)
		{
			// In the multiline quick-message box, Enter must add a new line instead of pressing a
			// button.
			AcceptButton = null; //don't do enter action from this text box
		}

		private void QuickMessageShow_Click(object sender, EventArgs e)
		{
            // Stores the trimmed text and writes it back into the box before raising code 27. An
            // empty message is not filtered out here.
            gf.QuickMessageDetails = gf.Trim(tbQuickMessage.Text);
			tbQuickMessage.Text = gf.Trim(tbQuickMessage.Text);
			
			OnMessage(27,"");
		}

		private void btnUndoClearQuickMessage_Click(object sender, EventArgs e)
		{
			// Restores the saved text only when it is non-blank. ClearedQuickMessage is not reset
			// afterwards, so Undo can be repeated.
			if (gf.Trim(ClearedQuickMessage) != "")
			{
				tbQuickMessage.Text = ClearedQuickMessage;
			}
		}

		private void btnClearQuickMessage_Click(object sender, EventArgs e)
		{
			// Keeps the text before clearing so Undo Clear can put it back; only the last non-blank
			// cleared text is kept.
			if (gf.Trim(tbQuickMessage.Text) != "") ClearedQuickMessage = tbQuickMessage.Text;
			tbQuickMessage.Text = "";
			gf.QuickMessageDetails = "";
		}

		/// <summary>
		/// Reassigns every caption and tooltip from the language table. Called at load, and by the
		/// timer whenever gf.MessagePad_LanguageChanged is set.
		/// </summary>
		private void MessagePad_Loadui() //Load interface text in the user selected language
		{
			Text = gf.GetuiUserDefault(ui.MessagePad_FormTitleText);
			groupBoxGeneralAlert.Text = gf.GetuiUserDefault(ui.MessagePad_groupBoxGeneralAlert);
			btnClearHistoryMessage.Text = gf.GetuiUserDefault(ui.MessagePad_btnClearHistoryMessage);
			label1.Text = gf.GetuiUserDefault(ui.MessagePad_label1);
			MessageShow.Text = gf.GetuiUserDefault(ui.MessagePad_MessageShow);
			BtnStop1.Text = gf.GetuiUserDefault(ui.MessagePad_BtnStop1);
			groupBoxParentalAlert.Text = gf.GetuiUserDefault(ui.MessagePad_groupBoxParentalAlert);
			btnClearHistoryParental.Text = gf.GetuiUserDefault(ui.MessagePad_btnClearHistoryParental);
			BtnStop2.Text = gf.GetuiUserDefault(ui.MessagePad_BtnStop2);
			label2.Text = gf.GetuiUserDefault(ui.MessagePad_label2);
			label3.Text = gf.GetuiUserDefault(ui.MessagePad_label3);
			ParentalShow.Text = gf.GetuiUserDefault(ui.MessagePad_ParentalShow);
			BtnCancel.Text = gf.GetuiUserDefault(ui.MessagePad_BtnCancel);
			Message_Scroll.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Message_Scroll_TTT);
			Message_Flash.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Message_Flash_TTT);
			Message_Transparent.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Message_Transparent_TTT);
			Parental_Scroll.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Parental_Scroll_TTT);
			Parental_Flash.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Parental_Flash_TTT);
			Parental_Transparent.ToolTipText = gf.GetuiUserDefault(ui.MessagePad_Parental_Transparent_TTT);
            groupBoxQuickMessage.Text = gf.GetuiUserDefault(ui.MessagePad_groupBoxQuickMessage);
            btnUndoClearQuickMessage.Text = gf.GetuiUserDefault(ui.MessagePad_btnUndoClearQuickMessage);
            btnClearQuickMessage.Text = gf.GetuiUserDefault(ui.MessagePad_btnClearQuickMessage);
            QuickMessageShow.Text = gf.GetuiUserDefault(ui.MessagePad_QuickMessageShow);
        }
    }
}
