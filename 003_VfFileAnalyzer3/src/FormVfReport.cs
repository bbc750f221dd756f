/*
 * Declares three value types that bundle application settings: MRU histories for the report
 * comment fields, options for text export, and per-item judgment flags.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using Zenlalor.Gadgets;
using KHADATACONV3Lib;

public struct AppCommentStruct
{
    /// <summary>
    /// Each field holds its own StringMru, so each comment field keeps a separate history.
    /// </summary>
    public StringMru smMemo;
    public StringMru smModelName;
    public StringMru smType;
    public StringMru smSerialNo;
    public StringMru smCompany;
    public StringMru smTestEngineer;
    public StringMru smOperatingMode;
    public StringMru smClimaticCondition;
    public StringMru smSupplySource;
    public StringMru smReferenceImpedance;
}

public struct AppTextSaveOption
{
    public bool bBasicItems;
    public bool bSaveComments;
    public bool bSaveTestCondition;
    public bool bSaveL1;
    public bool bSaveL2;
    public bool bSaveL3;
    public bool bSaveResultList;
    public bool bSaveFlickerList;
    public bool bSaveSegmentInfo;
    public bool bSaveCpfData;
    public bool bSaveVfData;
    /// <summary>
    /// Unlike the bool flags, these int fields hold a chosen segment, separator or character code
    /// setting.
    /// </summary>
    public int nSaveCpfSegment;
    public int nSaveVfSegment0;
    public int nSaveVfSegment1;
    public int nSaveSeparator;
    public int nCharacterCode;
    public bool bSaveFileOpen;
    public bool bNotDispOverWrite;
}

public struct JudgeOption
{
    public bool bPst;
    public bool bPlt;
    public bool bDc;
    public bool bDmax;
    public bool bDt;
}
