/*
 * Keeps the program's per-user settings in a subkey of HKEY_CURRENT_USER named by FormMain.RegKey:
 * window position and size, file paths, scale and tab indexes, check states and splitter
 * distances. The constructor opens that key for writing and loads each value into a field. When
 * the key does not exist yet, it creates the key and writes the field defaults instead. Callers
 * then read and change the fields through the get and set methods, and call regClose at the end to
 * write most of them back and close the key. Every value is stored as registry text: integers as
 * decimal digits and booleans as True or False. The read helpers fall back to defaults, writing
 * some of them back.
 */
using System;

using Microsoft.Win32;
using System.Windows.Forms;

namespace HaFileAnalyzer3
{
  public class RegistryIO
  {
      // Culture
      public const string   regName_Culture                    = "Culture";
      /// <summary>
      /// These are the value names under the settings key. The SaveOpt names appear only in the
      /// fallback branches of the read helpers, and no field of this class is loaded from them.
      /// </summary>
      public const string regName_FormLeft = "FormLeft";
      public const string regName_FormTop = "FormTop";
      public const string regName_FormWidth = "FormWidth";
      public const string regName_FormHeight = "FormHeight";
      public const string regName_FormStatus = "FormStatus";
      public const string regName_OpenFilePath = "OpenFilePath";
      public const string regName_SaveFilePath = "SaveFilePath";
      public const string regName_SaveFileExt = "SaveFileExt";
      public const string regName_DataFrame = "DataFrame";
      public const string regName_HarmOrder = "HarmOrder";
      public const string regName_VScaleIndex = "VScaleIndex";
      public const string regName_CScaleIndex = "CScaleIndex";
      public const string regName_VScaleIndexL = "VScaleIndexL";
      public const string regName_CScaleIndexL = "CScaleIndexL";
      public const string regName_VScaleIndexR = "VScaleIndexR";
      public const string regName_CScaleIndexR = "CScaleIndexR";
      public const string regName_chkMainL1 = "chkMainL1";
      public const string regName_chkMainL2 = "chkMainL2";
      public const string regName_chkMainL3 = "chkMainL3";
      public const string regName_MainSplitterDist = "MainSplitterDistance";
      public const string regName_GrapSplitterDist = "GraphSplitterDistance";
      public const string regName_GrapTabIndexL = "GraphTabIndexL";
      public const string regName_GrapTabIndexR = "GraphTabIndexR";
      public const string regName_SaveOpt_bDate = "SaveOpt_bDate";
      public const string regName_SaveOpt_bFileVer = "SaveOpt_bFileVer";
      public const string regName_SaveOpt_bComment = "SaveOpt_bComment";
      public const string regName_SaveOpt_bTestCond = "SaveOpt_bTestCond";
      public const string regName_SaveOpt_bMeasMaxAve = "SaveOpt_bMeasMaxAve";
      public const string regName_SaveOpt_bHarmAvePeak = "SaveOpt_bHarmAvePeak";
      public const string regName_SaveOpt_bNull = "SaveOpt_bNull";
      public const string regName_SaveOpt_bTrend = "SaveOpt_bTrend";
      public const string regName_SaveOpt_bViWaveForm = "SaveOpt_bViWaveForm";
      public const string regName_SaveOpt_bHarmonics = "SaveOpt_bHarmonics";
      public const string regName_SaveOpt_iFrame = "SaveOpt_iFrame";
      public const string regName_SaveOpt_nSeparator = "SaveOpt_nSeparator";
      public const string regName_SaveOpt_bUniCode = "SaveOpt_bUniCode";
      public const string regName_SaveOpt_bShiftJis = "SaveOpt_bShiftJis";
      public const string regName_SaveOpt_NotDispOvWrite = "SaveOpt_bNotDispOverWrite";

      /// <summary>
      /// The subkey is always opened under this root, so each Windows user has separate settings.
      /// </summary>
      public RegistryKey KEY_ROOT = Registry.CurrentUser;

    /// <summary>
    /// Path of the subkey, copied from FormMain.RegKey when the object is created.
    /// </summary>
    public string RegKey = FormMain.RegKey;
    /// <summary>
    /// Writable handle opened by the constructor and closed by regClose. If opening and creating
    /// both fail it stays null, and every helper that touches it then ends in its catch.
    /// </summary>
    private RegistryKey regKey;
    /// <summary>
    /// The field initializers are the defaults. They are written to a newly created key, left in
    /// place when a value is missing from an existing key, and reused by the catch fallbacks in the
    /// read helpers.
    /// </summary>
    private string strCulture = "";
    private int nFormLeft = 80;
    private int nFormTop = 18;
    private int nFormWidth = 998;
    private int nFormHeight = 737;
    private int nFormStatus = 0;
    private string sOpenFilePath = "";
    private string sSaveFilePath = "";
    private string sSaveFileExt = "txt";
    private int nDataFrame = 1;
    private int nHarmOrder = 1;
    private int nVScaleIndex = 0;
    private int nCScaleIndex = 0;
    private int nVScaleIndexL = 0;
    private int nCScaleIndexL = 0;
    private int nVScaleIndexR = 0;
    private int nCScaleIndexR = 0;
    private bool bChkMainL1 = true;
    private bool bChkMainL2 = true;
    private bool bChkMainL3 = true;
    private int nMainSplitterDistance = 267;
    private int nGraphSplitterDistance = 440;
    private int nGraphTabIndexL = 0;
    private int nGraphTabIndexR = 1;

    public RegistryIO()
    {
      // Any exception here is swallowed. Fields not yet read keep their defaults, and the get and
      // set methods still work on them.
      try
      {
        // The key is opened writable so that the read fallbacks and regClose can store values. A
        // null result means the key does not exist yet.
        this.regKey = this.KEY_ROOT.OpenSubKey(this.RegKey, true);
        if (this.regKey != null)
        {
          // Each call passes its field by ref. A successful read overwrites the default; a failed
          // one leaves either the default or the value the fallback rewrote.
          this.regGetStr(RegistryIO.regName_Culture, ref this.strCulture);
          this.regGetInt(RegistryIO.regName_FormLeft, ref this.nFormLeft);
          this.regGetInt(RegistryIO.regName_FormTop, ref this.nFormTop);
          this.regGetInt(RegistryIO.regName_FormWidth, ref this.nFormWidth);
          this.regGetInt(RegistryIO.regName_FormHeight, ref this.nFormHeight);
          this.regGetInt(RegistryIO.regName_FormStatus, ref this.nFormStatus);
          this.regGetStr(RegistryIO.regName_OpenFilePath, ref this.sOpenFilePath);
          this.regGetStr(RegistryIO.regName_SaveFilePath, ref this.sSaveFilePath);
          this.regGetStr(RegistryIO.regName_SaveFileExt, ref this.sSaveFileExt);
          this.regGetInt(RegistryIO.regName_DataFrame, ref this.nDataFrame);
          // A stored frame outside 1..1000 falls back to 1.
          if (this.nDataFrame < 1 || this.nDataFrame > 1000)
            this.nDataFrame = 1;
          this.regGetInt(RegistryIO.regName_HarmOrder, ref this.nHarmOrder);
          this.regGetInt(RegistryIO.regName_VScaleIndex, ref this.nVScaleIndex);
          this.regGetInt(RegistryIO.regName_CScaleIndex, ref this.nCScaleIndex);
          this.regGetInt(RegistryIO.regName_VScaleIndexL, ref this.nVScaleIndexL);
          this.regGetInt(RegistryIO.regName_CScaleIndexL, ref this.nCScaleIndexL);
          this.regGetInt(RegistryIO.regName_VScaleIndexR, ref this.nVScaleIndexR);
          this.regGetInt(RegistryIO.regName_CScaleIndexR, ref this.nCScaleIndexR);
          this.regGetBool(RegistryIO.regName_chkMainL1, ref this.bChkMainL1);
          this.regGetBool(RegistryIO.regName_chkMainL2, ref this.bChkMainL2);
          this.regGetBool(RegistryIO.regName_chkMainL3, ref this.bChkMainL3);
          this.regGetInt(RegistryIO.regName_MainSplitterDist, ref this.nMainSplitterDistance);
          this.regGetInt(RegistryIO.regName_GrapSplitterDist, ref this.nGraphSplitterDistance);
          this.regGetInt(RegistryIO.regName_GrapTabIndexL, ref this.nGraphTabIndexL);
          this.regGetInt(RegistryIO.regName_GrapTabIndexR, ref this.nGraphTabIndexR);
        }
        else
        {
          // The key returned by CreateSubKey is not kept. The key is opened again as writable, and
          // the defaults are written so that the next start takes the read branch.
          this.KEY_ROOT.CreateSubKey(this.RegKey);
          this.regKey = this.KEY_ROOT.OpenSubKey(this.RegKey, true);
          this.regSetStr(RegistryIO.regName_Culture, this.strCulture);
          this.regSetInt(RegistryIO.regName_FormLeft, this.nFormLeft);
          this.regSetInt(RegistryIO.regName_FormTop, this.nFormTop);
          this.regSetInt(RegistryIO.regName_FormWidth, this.nFormWidth);
          this.regSetInt(RegistryIO.regName_FormHeight, this.nFormHeight);
          this.regSetInt(RegistryIO.regName_FormStatus, this.nFormStatus);
          this.regSetStr(RegistryIO.regName_OpenFilePath, this.sOpenFilePath);
          this.regSetStr(RegistryIO.regName_SaveFilePath, this.sSaveFilePath);
          this.regSetStr(RegistryIO.regName_SaveFileExt, this.sSaveFileExt);
          this.regSetInt(RegistryIO.regName_DataFrame, this.nDataFrame);
          this.regSetInt(RegistryIO.regName_HarmOrder, this.nHarmOrder);
          this.regSetInt(RegistryIO.regName_VScaleIndex, this.nVScaleIndex);
          this.regSetInt(RegistryIO.regName_CScaleIndex, this.nCScaleIndex);
          this.regSetInt(RegistryIO.regName_VScaleIndexL, this.nVScaleIndexL);
          this.regSetInt(RegistryIO.regName_CScaleIndexL, this.nCScaleIndexL);
          this.regSetInt(RegistryIO.regName_VScaleIndexR, this.nVScaleIndexR);
          this.regSetInt(RegistryIO.regName_CScaleIndexR, this.nCScaleIndexR);
          this.regSetBool(RegistryIO.regName_chkMainL1, this.bChkMainL1);
          this.regSetBool(RegistryIO.regName_chkMainL2, this.bChkMainL2);
          this.regSetBool(RegistryIO.regName_chkMainL3, this.bChkMainL3);
          this.regSetInt(RegistryIO.regName_MainSplitterDist, this.nMainSplitterDistance);
          this.regSetInt(RegistryIO.regName_GrapSplitterDist, this.nGraphSplitterDistance);
          this.regSetInt(RegistryIO.regName_GrapTabIndexL, this.nGraphTabIndexL);
          this.regSetInt(RegistryIO.regName_GrapTabIndexR, this.nGraphTabIndexR);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Writes the layout, scale, check and splitter settings back and closes the key. It must be
    /// called last, because the key can't be written after Close. SaveFilePath,
    /// OpenFilePath and SaveFileExt are not written here. The last two are written by their own
    /// setters. If regKey is null, Close throws and the error message is shown.
    /// </summary>
    public void regClose()
    {
      // Each set helper catches its own write failures, so the sequence continues past them. This
      // outer catch is reached mainly when Close throws.
      try
      {
        this.regSetStr(RegistryIO.regName_Culture, this.strCulture);
        this.regSetInt(RegistryIO.regName_FormLeft, this.nFormLeft);
        this.regSetInt(RegistryIO.regName_FormTop, this.nFormTop);
        this.regSetInt(RegistryIO.regName_FormWidth, this.nFormWidth);
        this.regSetInt(RegistryIO.regName_FormHeight, this.nFormHeight);
        this.regSetInt(RegistryIO.regName_FormStatus, this.nFormStatus);
        this.regSetInt(RegistryIO.regName_DataFrame, this.nDataFrame);
        this.regSetInt(RegistryIO.regName_HarmOrder, this.nHarmOrder);
        this.regSetInt(RegistryIO.regName_VScaleIndex, this.nVScaleIndex);
        this.regSetInt(RegistryIO.regName_CScaleIndex, this.nCScaleIndex);
        this.regSetInt(RegistryIO.regName_VScaleIndexL, this.nVScaleIndexL);
        this.regSetInt(RegistryIO.regName_CScaleIndexL, this.nCScaleIndexL);
        this.regSetInt(RegistryIO.regName_VScaleIndexR, this.nVScaleIndexR);
        this.regSetInt(RegistryIO.regName_CScaleIndexR, this.nCScaleIndexR);
        this.regSetBool(RegistryIO.regName_chkMainL1, this.bChkMainL1);
        this.regSetBool(RegistryIO.regName_chkMainL2, this.bChkMainL2);
        this.regSetBool(RegistryIO.regName_chkMainL3, this.bChkMainL3);
        this.regSetInt(RegistryIO.regName_MainSplitterDist, this.nMainSplitterDistance);
        this.regSetInt(RegistryIO.regName_GrapSplitterDist, this.nGraphSplitterDistance);
        this.regSetInt(RegistryIO.regName_GrapTabIndexL, this.nGraphTabIndexL);
        this.regSetInt(RegistryIO.regName_GrapTabIndexR, this.nGraphTabIndexR);
        this.regKey.Close();
      }
      catch
      {
        MessageBox.Show(msgTxt.MSG_ERROR_451, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// The getters return the loaded or last-set field values and never read the registry
    /// themselves.
    /// </summary>
    public string getStrCulture()
    {
      return this.strCulture;
    }

    public int getIntLocationLeft()
    {
      return this.nFormLeft;
    }

    public int getIntLocationTop()
    {
      return this.nFormTop;
    }

    public int getIntFormWidth()
    {
      return this.nFormWidth;
    }

    public int getIntFormHeight()
    {
      return this.nFormHeight;
    }

    public int getIntFormStatus()
    {
      return this.nFormStatus;
    }

    public string getStrOpenFilePath()
    {
      return this.sOpenFilePath;
    }

    public string getStrSaveFilePath()
    {
      return this.sSaveFilePath;
    }

    public string getStrSaveFileExt()
    {
      return this.sSaveFileExt;
    }

    /// <summary>
    /// The comparison is case-sensitive: csv gives 1, while CSV or txt give 0.
    /// </summary>
    public int SaveFileExtIsCsv()
    {
      int num = 0;
      if (this.sSaveFileExt == "csv")
        num = 1;
      return num;
    }

    public int getIntDataFrame()
    {
      return this.nDataFrame;
    }

    public int getIntHarmOrder()
    {
      return this.nHarmOrder;
    }

    public int getIntVScaleIndex()
    {
      return this.nVScaleIndex;
    }

    public int getIntCScaleIndex()
    {
      return this.nCScaleIndex;
    }

    public int getIntVoltScaleLeftIndex()
    {
      return this.nVScaleIndexL;
    }

    public int getIntCurrScaleLeftIndex()
    {
      return this.nCScaleIndexL;
    }

    public int getIntVoltScaleRightIndex()
    {
      return this.nVScaleIndexR;
    }

    public int getIntCurrScaleRightIndex()
    {
      return this.nCScaleIndexR;
    }

    public bool getChkMainL1()
    {
      return this.bChkMainL1;
    }

    public bool getChkMainL2()
    {
      return this.bChkMainL2;
    }

    public bool getChkMainL3()
    {
      return this.bChkMainL3;
    }

    public int getIntMainSplitterDistance()
    {
      return this.nMainSplitterDistance;
    }

    public int getIntGraphSplitterDistance()
    {
      return this.nGraphSplitterDistance;
    }

    public int getIntGraphTabLeftIndex()
    {
      return this.nGraphTabIndexL;
    }

    public int getIntGraphTabRightIndex()
    {
      return this.nGraphTabIndexR;
    }

    /// <summary>
    /// The setters only change the field, and the value reaches the registry when regClose runs.
    /// The exceptions are the open path and the save extension, which are written at once.
    /// </summary>
    public void setCulture(string strData)
    {
      this.strCulture = strData;
    }

    public void setLocationLeft(int iData)
    {
      this.nFormLeft = iData;
    }

    public void setLocationTop(int iData)
    {
      this.nFormTop = iData;
    }

    public void setFormWidth(int iData)
    {
      this.nFormWidth = iData;
    }

    public void setFormHeight(int iData)
    {
      this.nFormHeight = iData;
    }

    public void setFormStatus(int iData)
    {
      this.nFormStatus = iData;
    }

    public void setOpenFilePath(string strData)
    {
      this.sOpenFilePath = strData;
      // The value is stored immediately, so the path is already in the registry even if regClose
      // never runs.
      this.regSetStr(RegistryIO.regName_OpenFilePath, this.sOpenFilePath);
    }

    public void setSaveFilePath(string strData)
    {
      this.sSaveFilePath = strData;
    }

    public void setSaveFileExt(string strData)
    {
      this.sSaveFileExt = strData;
      this.regSetStr(RegistryIO.regName_SaveFileExt, this.sSaveFileExt);
    }

    /// <summary>
    /// There is no range check here, unlike the 1..1000 clamp applied when the value is loaded.
    /// </summary>
    public void setDataFrame(int iData)
    {
      this.nDataFrame = iData;
    }

    public void setHarmOrder(int iData)
    {
      this.nHarmOrder = iData;
    }

    public void setVScaleIndex(int iData)
    {
      this.nVScaleIndex = iData;
    }

    public void setCScaleIndex(int iData)
    {
      this.nCScaleIndex = iData;
    }

    public void setVoltScaleLeftIndex(int iData)
    {
      this.nVScaleIndexL = iData;
    }

    public void setCurrScaleLeftIndex(int iData)
    {
      this.nCScaleIndexL = iData;
    }

    public void setVoltScaleRightIndex(int iData)
    {
      this.nVScaleIndexR = iData;
    }

    public void setCurrScaleRightIndex(int iData)
    {
      this.nCScaleIndexR = iData;
    }

    public void setChkMainL1(bool bChk)
    {
      this.bChkMainL1 = bChk;
    }

    public void setChkMainL2(bool bChk)
    {
      this.bChkMainL2 = bChk;
    }

    public void setChkMainL3(bool bChk)
    {
      this.bChkMainL3 = bChk;
    }

    public void setMainSplitterDistance(int iData)
    {
      this.nMainSplitterDistance = iData;
    }

    public void setGraphSplitterDistance(int iData)
    {
      this.nGraphSplitterDistance = iData;
    }

    public void setGraphTabLeftIndex(int iData)
    {
      this.nGraphTabIndexL = iData;
    }

    public void setGraphTabRightIndex(int iData)
    {
      this.nGraphTabIndexR = iData;
    }

    /// <summary>
    /// Integers are stored as REG_SZ decimal text rather than as DWORD, which is why regGetInt
    /// casts what it reads to string. Each failed write shows a message box.
    /// </summary>
    private void regSetInt(string strName, int iValue)
    {
      try
      {
        this.regKey.SetValue(strName, iValue.ToString());
      }
      catch
      {
        MessageBox.Show(msgTxt.MSG_ERROR_452, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// A null key or a failed write shows the string-write error box, then the method returns
    /// normally.
    /// </summary>
    private void regSetStr(string strName, string strValue)
    {
      try
      {
        this.regKey.SetValue(strName, strValue);
      }
      catch
      {
        MessageBox.Show(msgTxt.MSG_ERROR_453, FormMain.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// A missing value reads as the current field value, so the default is kept. So
    /// only a non-string value or non-numeric text reaches the catch.
    /// </summary>
    private void regGetInt(string strName, ref int iValue)
    {
      try
      {
        // A stored "120" gives 120. A missing value returns the default text, such as "80" for
        // FormLeft, so the field is unchanged. "12a" throws FormatException, a too-large number
        // throws OverflowException, and a DWORD value throws InvalidCastException; each of these
        // leads to the catch.
        iValue = Convert.ToInt32((string) this.regKey.GetValue(strName, iValue.ToString()));
      }
      catch
      {
        // Rewrites the bad value with the field's current content, which during construction is
        // still the default because the failed assignment never happened. The four left and right
        // scale indexes are reset to 0 instead, and SaveOpt_nSeparator to 1.
        if (strName == RegistryIO.regName_FormLeft)
          this.regSetInt(RegistryIO.regName_FormLeft, this.nFormLeft);
        else if (strName == RegistryIO.regName_FormTop)
          this.regSetInt(RegistryIO.regName_FormTop, this.nFormTop);
        else if (strName == RegistryIO.regName_FormWidth)
          this.regSetInt(RegistryIO.regName_FormWidth, this.nFormWidth);
        else if (strName == RegistryIO.regName_FormHeight)
          this.regSetInt(RegistryIO.regName_FormHeight, this.nFormHeight);
        else if (strName == RegistryIO.regName_FormStatus)
          this.regSetInt(RegistryIO.regName_FormStatus, this.nFormStatus);
        else if (strName == RegistryIO.regName_DataFrame)
          this.regSetInt(RegistryIO.regName_DataFrame, this.nDataFrame);
        else if (strName == RegistryIO.regName_HarmOrder)
          this.regSetInt(RegistryIO.regName_HarmOrder, this.nHarmOrder);
        else if (strName == RegistryIO.regName_VScaleIndex)
          this.regSetInt(RegistryIO.regName_VScaleIndex, this.nVScaleIndex);
        else if (strName == RegistryIO.regName_CScaleIndex)
          this.regSetInt(RegistryIO.regName_CScaleIndex, this.nCScaleIndex);
        else if (strName == RegistryIO.regName_VScaleIndexL)
          this.regSetInt(RegistryIO.regName_VScaleIndexL, 0);
        else if (strName == RegistryIO.regName_CScaleIndexL)
          this.regSetInt(RegistryIO.regName_CScaleIndexL, 0);
        else if (strName == RegistryIO.regName_VScaleIndexR)
          this.regSetInt(RegistryIO.regName_VScaleIndexR, 0);
        else if (strName == RegistryIO.regName_CScaleIndexR)
          this.regSetInt(RegistryIO.regName_CScaleIndexR, 0);
        else if (strName == RegistryIO.regName_MainSplitterDist)
          this.regSetInt(RegistryIO.regName_MainSplitterDist, this.nMainSplitterDistance);
        else if (strName == RegistryIO.regName_GrapSplitterDist)
          this.regSetInt(RegistryIO.regName_GrapSplitterDist, this.nGraphSplitterDistance);
        else if (strName == RegistryIO.regName_GrapTabIndexL)
          this.regSetInt(RegistryIO.regName_GrapTabIndexL, this.nGraphTabIndexL);
        else if (strName == RegistryIO.regName_GrapTabIndexR)
          this.regSetInt(RegistryIO.regName_GrapTabIndexR, this.nGraphTabIndexR);
        else if (strName == RegistryIO.regName_SaveOpt_nSeparator)
          this.regSetInt(RegistryIO.regName_SaveOpt_nSeparator, 1);
        // Reads the rewritten text back so that iValue holds what is now stored; a bad FormLeft at
        // first start comes back as 80.
        iValue = Convert.ToInt32((string) this.regKey.GetValue(strName));
      }
    }

    private void regGetStr(string strName, ref string strValue)
    {
      try
      {
        // GetValue is called without a default here, so a missing value yields null. A value that
        // is not a string throws InvalidCastException and goes to the catch.
        strValue = (string) this.regKey.GetValue(strName);
        if (strValue == null)
        {
          // A missing value gets a default written: empty for Culture, the field's current path
          // for both file paths, and txt for SaveFileExt. A name not listed writes nothing and
          // reads back null.
          if (strName == RegistryIO.regName_Culture)
            this.regSetStr(RegistryIO.regName_Culture, "");
          else if (strName == RegistryIO.regName_OpenFilePath)
            this.regSetStr(RegistryIO.regName_OpenFilePath, this.sOpenFilePath);
          else if (strName == RegistryIO.regName_SaveFilePath)
            this.regSetStr(RegistryIO.regName_SaveFilePath, this.sSaveFilePath);
          else if (strName == RegistryIO.regName_SaveFileExt)
            this.regSetStr(RegistryIO.regName_SaveFileExt, "txt");
          // Read again so that the ref argument takes the value just written instead of staying
          // null.
          strValue = (string) this.regKey.GetValue(strName);
        }
      }
      catch
      {
        // Uses the same defaults as the missing case, overwriting a value of the wrong type so
        // that the next read succeeds.
        if (strName == RegistryIO.regName_Culture)
          this.regSetStr(RegistryIO.regName_Culture, "");
        else if (strName == RegistryIO.regName_OpenFilePath)
          this.regSetStr(RegistryIO.regName_OpenFilePath, this.sOpenFilePath);
        else if (strName == RegistryIO.regName_SaveFilePath)
          this.regSetStr(RegistryIO.regName_SaveFilePath, this.sSaveFilePath);
        else if (strName == RegistryIO.regName_SaveFileExt)
          this.regSetStr(RegistryIO.regName_SaveFileExt, "txt");
        strValue = (string) this.regKey.GetValue(strName);
      }
    }

    /// <summary>
    /// A missing value reads as the current field value, so the default is kept. The catch
    /// runs only when the stored value isn't a string.
    /// </summary>
    private void regGetBool(string sName, ref bool bValue)
    {
      try
      {
        // The field's current text, True or False, serves as the default, so a missing value keeps
        // it.
        string sVal = (string) this.regKey.GetValue(sName, bValue.ToString());
        // "True" or "true" give true, while "False", "1", "yes" or an empty string give false.
        bValue = this.StringToBool(sVal);
      }
      catch
      {
        // Only the SaveOpt names have defaults here. After any rewrite, the value is read back and
        // converted again.
        if (sName == RegistryIO.regName_SaveOpt_bDate)
          this.regSetBool(RegistryIO.regName_SaveOpt_bDate, true);
        else if (sName == RegistryIO.regName_SaveOpt_bFileVer)
          this.regSetBool(RegistryIO.regName_SaveOpt_bFileVer, false);
        else if (sName == RegistryIO.regName_SaveOpt_bComment)
          this.regSetBool(RegistryIO.regName_SaveOpt_bComment, true);
        else if (sName == RegistryIO.regName_SaveOpt_bTestCond)
          this.regSetBool(RegistryIO.regName_SaveOpt_bTestCond, true);
        else if (sName == RegistryIO.regName_SaveOpt_bMeasMaxAve)
          this.regSetBool(RegistryIO.regName_SaveOpt_bMeasMaxAve, true);
        else if (sName == RegistryIO.regName_SaveOpt_bNull)
          this.regSetBool(RegistryIO.regName_SaveOpt_bNull, true);
        else if (sName == RegistryIO.regName_SaveOpt_bTrend)
          this.regSetBool(RegistryIO.regName_SaveOpt_bTrend, false);
        else if (sName == RegistryIO.regName_SaveOpt_bViWaveForm)
          this.regSetBool(RegistryIO.regName_SaveOpt_bViWaveForm, false);
        else if (sName == RegistryIO.regName_SaveOpt_bHarmonics)
          this.regSetBool(RegistryIO.regName_SaveOpt_bHarmonics, false);
        else if (sName == RegistryIO.regName_SaveOpt_iFrame)
          this.regSetBool(RegistryIO.regName_SaveOpt_iFrame, false);
        else if (sName == RegistryIO.regName_SaveOpt_bUniCode)
          this.regSetBool(RegistryIO.regName_SaveOpt_bUniCode, true);
        else if (sName == RegistryIO.regName_SaveOpt_bShiftJis)
          this.regSetBool(RegistryIO.regName_SaveOpt_bShiftJis, false);
        else if (sName == RegistryIO.regName_SaveOpt_NotDispOvWrite)
          this.regSetBool(RegistryIO.regName_SaveOpt_NotDispOvWrite, false);
        string sVal = (string) this.regKey.GetValue(sName);
        bValue = this.StringToBool(sVal);
      }
    }

    private void regSetBool(string sName, bool bValue)
    {
      // Write failures are swallowed without a message, unlike in regSetInt and regSetStr.
      try
      {
        // Boolean.ToString yields True or False, and StringToBool accepts the first of these.
        string str = bValue.ToString();
        this.regKey.SetValue(sName, str);
      }
      catch
      {
      }
    }

    public bool StringToBool(string sVal)
    {
      // Only these two spellings count as true, so TRUE or " true" give false.
      return sVal == "true" || sVal == "True";
    }
  }
}
