/*
 * Edits and applies the settings for reaching the instrument over VISA, either directly at a
 * chosen resource address or through mm.connectPcrViaKha. The settings live under the registry key
 * FormMain.g_sRegKey: getRegisPcrConfigLoad fills the controls on Load, setRegisPcrConfig writes
 * them back on OK, and getRegisPcrConfig copies them into the FormMain fields that connectPcr
 * reads. Connection state is shared with FormMain through mm.bPcrConnected and mm.pcrDirect, which
 * connectPcr opens, identifies with an identity query and records the model and version for.
 * EnableControl recomputes which controls are enabled and visible on load, paint, radio clicks and
 * address edits, and it does nothing while bLoad is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ivi.Visa.Interop;

using System.Threading;
using Microsoft.Win32;


namespace HarmoCapture3

{
public partial class FormPcrConfig : Form
{
	#region declare
	const int ifGPIB = 1;
	/// <summary>
	/// connectPcr compares mm.pcrDirect.HardwareInterfaceType with ifRS232C to decide whether to
	/// cast the session to ISerial and apply the serial line settings.
	/// </summary>
	const int ifRS232C = 4;
	const int ifLAN = 6;
	const int ifUSB = 7;

	FormMain mm;
	/// <summary>
	/// Connection state captured on Load, so FormClosing can tell whether a connection was made
	/// while the dialog was open.
	/// </summary>
	bool bLastConnect;

	public FormPcrConfig(FormMain fmain)
	{
		mm = fmain;
		InitializeComponent();
	}
	#endregion

	string sRegPcrKey = FormMain.g_sRegKey;
	/// <summary>
	/// Stays true from construction until the end of FormPcrConfig_Load, so EnableControl ignores
	/// the calls triggered by restoring radio states and by early paints.
	/// </summary>
	bool bLoad = true;


	#region PCRCONFIG
    #region LOAD

    private void FormPcrConfig_Load(object sender, EventArgs e)
    {
        bLoad = true;
        bLastConnect = mm.bPcrConnected;
        // Registry values must be in the controls before the label, note and radio layout below
        // use them.
        getRegisPcrConfigLoad();
        dispLabelPcrModel();
        noteTitle.Text = MsgText.note;
        int x, y;
        // Places labelNote directly to the right of noteTitle, whose width depends on the
        // MsgText.note just assigned.
        x = noteTitle.Location.X + noteTitle.Width;
        y = noteTitle.Location.Y;
        labelNote.Location = new Point(x, y);
        // The baud radios stack 10 px right of labelBaudrate; for example, a label at X=20 and 60
        // px wide puts them at X=90, with radio9600 one radio height plus 3 px below radio19200.
        x = labelBaudrate.Location.X + labelBaudrate.Width + 10;
        y = labelBaudrate.Location.Y;

        label9600only.Location = new Point(x, y);
        y -= 2;

        radio19200.Location = new Point(x, y);
        y += radio19200.Height;
        y += 3;
        radio9600.Location = new Point(x, y);
        // PerformClick runs radioPcrConnect_Click for the restored choice, which sets the baud
        // radio visibility and the note text; EnableControl returns early inside it because bLoad
        // is still true.
        if (radioDirectConnect.Checked)
        {
            radioDirectConnect.PerformClick();
        }
        if(radioViaKHA3000.Checked)
        {
            radioViaKHA3000.PerformClick();    
        }
        bLoad = false;
        // The single real EnableControl pass, made only after every control holds its restored
        // value.
        EnableControl();
        



    }
    #endregion

	#region PcrConfig FormClosing
	private void FormPcrConfig_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Only when the connection came up during this dialog does the label get redrawn and held
		// on screen for about one second before the form closes.
		if ((!bLastConnect) && (mm.bPcrConnected))
		{
			dispLabelPcrModel();
			this.Refresh();
			System.Threading.Thread.Sleep(1000);
		}
	}
	#endregion


	#region comboPcrVisaResource DropDown
	private void comboPcrVisaResource_DropDown(object sender, EventArgs e)
	{
		// The resource list is refreshed each time the drop-down opens, so newly attached
		// instruments appear without reopening the dialog.
		IoFoundPcrDirect();
	}
	#endregion

	#region FormPcrConfig_Paint
	private void FormPcrConfig_Paint(object sender, PaintEventArgs e)
	{
		EnableControl();
	}
	#endregion

	#region EnableControl
	/// <summary>
	/// Picks one of four states, in this order: an active direct connection (mm.bPcrDirect), an
	/// active connection through the other route (mm.bPcrViaKha3000), then whichever radio is
	/// checked. The two connected states lock the inputs and the OK button; the unconnected states
	/// unlock them. The serial settings group is shown only when the address is empty or contains
	/// the VISA serial prefix "ASRL", or whenever the other route is selected.
	/// </summary>
	public void EnableControl()
	{
		

        if (bLoad)
        {
            return;
        }

        // Grey used to dim the address group while a direct connection holds the settings fixed.
        Color cDimForeColor = Color.FromArgb(160, 160, 160);
        Color cVisaResouceDefaultForeColor;
        cVisaResouceDefaultForeColor = SystemColors.ControlText;

        if (!panelConnectRadioBase.Visible)
        {
            panelConnectRadioBase.Visible = true;
        }


        string as0;
        as0 = comboPcrVisaResource.Text;
        if (mm.bPcrDirect())
        {
            if (!groupVisaResourceName.Visible)
            {
                groupVisaResourceName.Visible = true;
            }

            if (groupVisaResourceName.ForeColor != cDimForeColor)
            {
                groupVisaResourceName.ForeColor = cDimForeColor;
            }

            comboPcrVisaResource.Enabled = false;
            panelConnectRadioBase.Enabled = false;
            groupRS232C.Enabled = false;
            buttonOK.Enabled = false;

            // An empty address still shows the serial group, so a fresh setup sees the baud choice
            // before any address is picked.
            if (as0.Contains("ASRL") || string.IsNullOrEmpty(as0))
            {
                if (!groupRS232C.Visible)
                {
                    groupRS232C.Visible = true;
                }
            }
            else
            {
                if (groupRS232C.Visible)
                {
                    groupRS232C.Visible = false;
                }
            }
        }
        else if (mm.bPcrViaKha3000())
        {
            if (groupVisaResourceName.Visible)
            {
                groupVisaResourceName.Visible = false;
            }

            panelConnectRadioBase.Enabled = false;
            groupRS232C.Enabled = false;
            buttonOK.Enabled = false;
            
                if (!groupRS232C.Visible)
                {
                    groupRS232C.Visible = true;
                }
            
        }
        else if (radioDirectConnect.Checked)

            
	     {
		     if (!groupVisaResourceName.Visible)
		     {
			    groupVisaResourceName.Visible = true;
		     }

            if (groupVisaResourceName.ForeColor != cVisaResouceDefaultForeColor)
            {
                groupVisaResourceName.ForeColor = cVisaResouceDefaultForeColor;
            }

            comboPcrVisaResource.Enabled = true;
            panelConnectRadioBase.Enabled = true;
            groupRS232C.Enabled = true;
            buttonOK.Enabled = true;

            if (as0.Contains("ASRL") || string.IsNullOrEmpty(as0))
            {
                if (!groupRS232C.Visible)
                {
                    groupRS232C.Visible = true;
                }
            }
            else
            {
                if (groupRS232C.Visible)
                {
                    groupRS232C.Visible = false;
                }
            }
            
        }
        else   if  (radioViaKHA3000.Checked)
        {
            if (groupVisaResourceName.Visible)
            {
                groupVisaResourceName.Visible = false;
            }

            panelConnectRadioBase.Enabled = true;
            groupRS232C.Enabled = true;
            buttonOK.Enabled = true;
            
                if (!groupRS232C.Visible)
                {
                    groupRS232C.Visible = true;
                }
            
            }


    }
    #endregion
	#region Connect Pcr
	/// <summary>
	/// Reloads the saved settings first, so the stored address and method are used rather than what
	/// is in the dialog's controls; the other route gets an empty address.
	/// </summary>
	public bool connectPcr()
	{
		bool b;
		b = false;
		getRegisPcrConfig();
		if(mm.bPcrConnectMethodDirect)
		b=connectPcr(mm.sPcrdiVisaAdrs);
		else
		b=	connectPcr("");

		return b;
	}
	#endregion

	#region Connect Pcr
	/// <summary>
	/// Returns true at once when mm.bPcrConnected is already set. On the direct route it opens
	/// adrs, applies serial settings for a serial resource, takes an exclusive lock, identifies the
	/// device and stores adrs, model and version in mm. Any exception from the open or configure
	/// steps reaches the outer catch, which warns the user, turns off the use setting through
	/// mm.setRegistryPcrUse(false) and closes the session.
	/// </summary>
	public bool connectPcr(string adrs)
	{
		string str;
		bool b,locked;
		b = false;

		locked = false;
		getRegisPcrConfig();

        if (mm.bPcrConnected)
        {
            return true;
        }
        try
        {
            if (!mm.bPcrConnectMethodDirect)
            {
                b = mm.connectPcrViaKha();
            }

            else if (mm.bPcrConnectMethodDirect)
            {
                Ivi.Visa.Interop.ISerial s;
                mm.pcrDirect = (Ivi.Visa.Interop.IMessage)	mm.rmPcrDirect.Open(adrs, Ivi.Visa.Interop.AccessMode.NO_LOCK,0,"");

                if (mm.pcrDirect.HardwareInterfaceType ==ifRS232C)
                {
                    s = (Ivi.Visa.Interop.ISerial)mm.pcrDirect;
                    // The mm.bPcrdiBaud19200 flag from the registry picks 19200, otherwise 9600;
                    // the other line settings are fixed at 8 data bits, 1 stop bit, no parity and
                    // XON/XOFF.
                    if (mm.bPcrdiBaud19200)
                    {
                        s.BaudRate = 19200;
                    }
                    else
                    { s.BaudRate = 9600; }
                    s.DataBits = 8;
                    s.StopBits = Ivi.Visa.Interop.SerialStopBits.SerialStopOne;
                    s.Parity = Ivi.Visa.Interop.SerialParity.SerialParityNone;
                    s.FlowControl = Ivi.Visa.Interop.SerialFlowControl.SerialFlowXonXoff;
                    s.Timeout = 10000;
                }
                // Waits up to 1000 ms for the exclusive lock; locked is set only after it
                // succeeds, so the finally block unlocks only a lock this call took.
                mm.pcrDirect.LockRsrc(Ivi.Visa.Interop.AccessMode.EXCLUSIVE_LOCK, 1000,"");
                locked = true;

                try
                {
                    mm.pcrDirect.WriteString("*IDN?\n");
                    str = mm.pcrDirect.ReadString(128);

                    // When the first reply lacks the expected maker text, a serial reply of OK or
                    // ERROR gets "SILENT 1" first, then the device is asked again with the short
                    // query "IDN?".
                    if (!str.Contains("KIKUSUI"))
                    {
                        if (mm.pcrDirect.HardwareInterfaceType == ifRS232C)
                        {
                            if ((str.Contains("OK") || str.Contains("ERROR")))
                            {
                                mm.pcrDirect.WriteString("SILENT 1\n");
                            }
                        }

                        mm.pcrDirect.WriteString("IDN?\n");
                        str = mm.pcrDirect.ReadString(128);
                    }

                    // CR and LF are stripped, so the model and version fields stored below carry
                    // no line endings.
                    str = str.Replace("\n", "");
                    str = str.Replace("\r", "");

                    if (str.Contains("KIKUSUI") && str.Contains("PCR"))
                    {
                        // Comma-separated replies are split by field position: for a reply
                        // "A,B,C,D", B becomes the model and D the version.
                        if (str.Contains("00LE"))
                        {
                            string[] idn;
                            idn = str.Split(',');
                            mm.sPcrdiVisaAdrs = adrs;
                            mm.sPcrdiModel = idn[1];
                            mm.sPcrdiVer = idn[3];

                            b = true;
                        }
                        else if (str.Contains("00WE"))
                        {
                            string[] idn;
                            idn = str.Split(',');
                            mm.sPcrdiVisaAdrs = adrs;
                            mm.sPcrdiModel = idn[1];
                            mm.sPcrdiVer = idn[3];

                            b = true;
                        }
                        else if (str.Contains("00LA"))
                        {
                            string[] idn;
                            idn = str.Split(',');
                            mm.sPcrdiVisaAdrs = adrs;
                            mm.sPcrdiModel = idn[1];
                            mm.sPcrdiVer = idn[3];
                            b = true;
                            // The reply contains "IDN" here when it came from the second query,
                            // and only then is "HEAD 0" sent.
                            if (str.Contains("IDN"))
                            {
                                mm.pcrDirect.WriteString("HEAD 0\n");
                            }
                        }
                        else if (str.Contains("00L") || str.Contains("00W"))
                        {
                            // Replies of this kind are space-separated: the "IDN " and "VER"
                            // markers are removed, then the first token is taken as the model and
                            // the second as the version.
                            str = str.Replace("IDN ", "");
                            str = str.Replace("VER", "");

                            string[] idn;
                            idn = str.Split((' '));
                            mm.sPcrdiVisaAdrs = adrs;
                            mm.sPcrdiModel = idn[0];
                            mm.sPcrdiVer = idn[1];
                            b = true;
                            mm.pcrDirect.WriteString("HEAD 0\n");
                        }

                    }


                }
                catch
                {
                    b = false;
                }


            }
        }
        catch
        {
            if (mm.bPcrConnectMethodDirect && (!b))
            {
                string msgbox;
                msgbox = MsgText.ErrPcrConnect;
                showMessage("Warning", msgbox, "OK");
                mm.setRegistryPcrUse(false);

                if (mm.pcrDirect != null)
                {
                    mm.pcrDirect.Close();
                }

            }
        }
		finally
        {
            if(locked)
            if(mm.pcrDirect!=null)
            
			mm.pcrDirect.UnlockRsrc();

        }

        // Only the direct route updates mm.bPcrConnected here; the other route returns b from
        // mm.connectPcrViaKha and leaves that flag unchanged.
        if (mm.bPcrConnectMethodDirect)
        {
            mm.bPcrConnected = b;
        }


        return b;


	}
	#endregion

	#region IoFound
	public void IoFoundPcrDirect()
	{


		Ivi.Visa.Interop.IResourceManager3 rmAll;

		rmAll = new Ivi.Visa.Interop.ResourceManagerClass();

         int j, i, k;
        bool bItemMatch;
        bItemMatch = true;

        try
        {
            string[] rs0;

            // Lists TCPIP, GPIB, USB and serial instrument resources; an address is added only
            // when no existing item equals it, so repeated drop-downs do not duplicate entries.
            rs0 = rmAll.FindRsrc("(TCPIP|GPIB|USB|ASRL)?*INSTR");
            for (j = rs0.Length, i = 0; i < j; i++)
            {
                bItemMatch = true;
                for (k = 0; k < comboPcrVisaResource.Items.Count; k++)
                {
                    if (rs0[i] == comboPcrVisaResource.Items[k].ToString())
                    {
                        bItemMatch = false;
                    }

                    if (string.IsNullOrEmpty(rs0[i]))
                    {
                        bItemMatch = false;
                    }
                }
                if (bItemMatch)
                {
                    comboPcrVisaResource.Items.Add(rs0[i]);
                }

            }

            // Restores the combo text after the list changes, using mm.pcrDirectVisaAdrs.
            comboPcrVisaResource.Text = mm.pcrDirectVisaAdrs;
        }

        catch
        {

        }
    }
		
	#endregion



        


	#region get/setRegisPcrConfig
	/// <summary>
	/// Copies the saved address, the direct-method flag and the 19200 flag into mm, creating the
	/// key if it is missing. Missing values default to direct and 19200; if one stored value fails
	/// bool.Parse, the assignments after it are skipped.
	/// </summary>
	public void getRegisPcrConfig()
	{

		RegistryKey regkey=Registry.CurrentUser.OpenSubKey(sRegPcrKey);
         
		if(regkey==null)
		{
			regkey = Registry.CurrentUser.CreateSubKey(sRegPcrKey);
		}

		try{
        mm.sPcrdiVisaAdrs = (string)regkey.GetValue("PcrVisaAdrs", "");
        mm.bPcrConnectMethodDirect= bool.Parse((string)regkey.GetValue("PcrConnectMethodDirect", "True"));
       
        mm.bPcrdiBaud19200=bool.Parse((string)regkey.GetValue("Baud19200","True"));
       
		}
        catch
        {
        }
        regkey.Close();
		
			}
    #endregion

	#region GetRegistry PC CONFIG
	/// <summary>
	/// Loads the same values into the dialog's controls; the two method radios and the two baud
	/// radios are each read from their own registry values.
	/// </summary>
	public void getRegisPcrConfigLoad()
	{

		RegistryKey regkey=Registry.CurrentUser.OpenSubKey(sRegPcrKey);
         
		if(regkey==null)
		{
			regkey = Registry.CurrentUser.CreateSubKey(sRegPcrKey);
		}

        try
        {
            comboPcrVisaResource.Text = (string)regkey.GetValue("PcrVisaAdrs", "");
            radioDirectConnect.Checked = bool.Parse((string)regkey.GetValue("PcrConnectMethodDirect", "True"));
            radioViaKHA3000.Checked = bool.Parse((string)regkey.GetValue("PcrConnectMethodViaKha", "False"));
            radio19200.Checked = bool.Parse((string)regkey.GetValue("Baud19200", "True"));
            radio9600.Checked = bool.Parse((string)regkey.GetValue("Baud9600", "False"));
        }

        catch
        {
        }

        regkey.Close();
	}
	
	#endregion

	#region SetRegistry PC CONFIG
	/// <summary>
	/// Writes nothing unless bOkButton is true. Booleans are stored as "True" or "False" strings,
	/// which is the form bool.Parse reads back in the two loaders.
	/// </summary>
	public void setRegisPcrConfig(bool bOkButton)
	{
		if(!bOkButton)
		{
			return;
		}

		RegistryKey regkey = Registry.CurrentUser.CreateSubKey(sRegPcrKey);

		try
		{
         regkey.SetValue("PcrVisaAdrs", comboPcrVisaResource.Text);
			regkey.SetValue("PcrConnectMethodDirect", radioDirectConnect.Checked.ToString());
			regkey.SetValue("PcrConnectMethodViaKha", radioViaKHA3000.Checked.ToString());
			regkey.SetValue("Baud19200", radio19200.Checked.ToString());
			regkey.SetValue("Baud9600", radio9600.Checked.ToString());
		}
		catch
		{
		}

		regkey.Close();
	}
	#endregion

	#region dispLabelPcrModel
	/// <summary>
	/// Green "connected" text is used for the other route, and for a direct connection it is
	/// followed by the model and version; red "unconnected" text is used when FormMain's do-not-use
	/// radio is checked; otherwise the label is cleared.
	/// </summary>
	public void dispLabelPcrModel()
	{

        if (mm.bPcrViaKha3000())
        {
            labelPcrModel.ForeColor = Color.DarkGreen;
            labelPcrModel.Text = MsgText.Connected;

        }
        else       if (mm.bPcrConnected)
        {
            labelPcrModel.ForeColor = Color.DarkGreen;
            labelPcrModel.Text = MsgText.Connected + string.Format(": {0} Ver{1}"
              , mm.sPcrdiModel, mm.sPcrdiVer);
        }
        else if (mm.radioPcrDontUse.Checked)
        {
            labelPcrModel.ForeColor = Color.Red;
            labelPcrModel.Text = MsgText.UnConnected;
        }
        else
        {
            labelPcrModel.Text = "";
        }



    }
	#endregion

	#region showMessage
	public DialogResult showMessage(string sImage, string msg, string sBtn)
	{
		// Button names are matched as substrings of the upper-cased sBtn: "OK" sets only bOk,
		// while "YesNo" sets bYes and bNo.
		sBtn = sBtn.ToUpper();

		bool bOk,bCancel
		,bYes,bNo;

		bOk = sBtn.Contains("OK");
		bCancel = sBtn.Contains("CANCEL");
		bYes = sBtn.Contains("YES");
		bNo = sBtn.Contains("NO");

		int nCntItem=0;

		DialogResult r;
		r = FormMain.showFormDialog(
			sImage,msg,bOk,bCancel,bYes,bNo,nCntItem
			);
		return r;

	}
	#endregion


	#endregion

	#region PCRCONFIG

	private void radioPcrConnect_Click(object sender, EventArgs e)
	{
        // The baud radios appear only for the direct route, while label9600only takes their place
        // for the other route.
        radio19200.Visible = radioDirectConnect.Checked;
        radio9600.Visible = radioDirectConnect.Checked;
        label9600only.Visible = radioViaKHA3000.Checked;
        if (radioDirectConnect.Checked)
        {
            // The "\n" argument fills the {0} slot in the note format, which splits the note over
            // lines.
            labelNote.Text = string.Format(MsgText.notePcrDirect, "\n");
        }
        if (radioViaKHA3000.Checked)
        {
            labelNote.Text = string.Format(MsgText.notePcrViaKha3000, "\n");
        }


		EnableControl();
		

	}
	#endregion

	#region buttonOK
	private void buttonOK_Click(object sender, EventArgs e)
	{
      // Settings are saved before connecting, because connectPcr() rereads them from the registry;
      // the button's DialogResult then closes the dialog.
      setRegisPcrConfig(true);
		if(mm.radioPcrUse.Checked)
		{
		  connectPcr();

		}


	}

	#endregion





	/// <summary>
	/// Editing the address can switch the serial settings group between shown and hidden.
	/// </summary>
	private void comboPcrVisaResource_TextChanged(object sender, EventArgs e)
	{
		EnableControl();

	}
}
}
