namespace HaFileAnalyzer3
{
	using Microsoft.Win32;
	using System;

    /// <summary>
    /// Setting file Function.
    /// </summary>
    public class AppPreference  
    {
		public string			m_sVisaAddress_Kha;
		public string			m_sVisaAddress_Pcrl;
		public bool				m_bUsePcrl;
		public bool				m_bQueryInstrStatus;
		public string			m_sCultureInfo;
		public string			m_WindowState;
		public int				m_iFormLeft;
		public int				m_iFormTop;
		public int				m_iFormWidth;
		public int				m_iFormHeight;
		public bool				m_bUseComments;

		public bool				bNotDispPdfOverWriteMsg;		// do not show the PDF overwrite dialog?
		public bool				bNotDispTxtOverWriteMsg;		// do not show the TXT overwrite dialog?

		public string			m_sPathHaSet;                   //Recently used File path of HA setting file
		public string			m_sPathVfSet;                   //Recently used File path of Non-HA setting file
		public string			m_sPathHaResult;                //Recently used File path of HA result file
		public string			m_sPathVfResult;                //Recently used File path of Non-HA result file

        /// <summary>
        /// Load the registry information.
        /// </summary>
        public void LoadFromRegistry()
		{
			// The key is created when it does not exist, so that the reads below always have a key
			// to use.
			RegistryKey regSubKey = Registry.CurrentUser.OpenSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings");
			if (regSubKey == null)
				regSubKey = Registry.CurrentUser.CreateSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings");
			try 
			{
				// The value is stored as its string form and defaults to "True" when it is
				// missing. Any read or parse error leaves the fields unchanged, because the empty
				// catch swallows it.
				m_bUseComments = Convert.ToBoolean((string)regSubKey.GetValue("UseComments", "True"));
				bNotDispPdfOverWriteMsg = FormReportSetting.getReg_PdfOverWrite();
				bNotDispTxtOverWriteMsg  = FormSaveOption.getReg_TxtOverWrite();
			}
			catch
			{
			}
		}

        /// <summary>
        /// Save the registry information.
        /// </summary>
        public void SaveToRegistry()
		{
			RegistryKey regSubKey = Registry.CurrentUser.CreateSubKey("Software\\Dorvatix\\HarmoCapture3\\ReportSettings");
			try 
			{
				// SetValue writes the bool as its string, which is the form LoadFromRegistry
				// parses back.
				regSubKey.SetValue("UseComments", m_bUseComments);
			}
			catch
			{
			}
		}
    }
}
