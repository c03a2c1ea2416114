using System;
using System.Drawing;

namespace DORDANOR
{
    /// <summary>
    /// The configuration wizard's answers, kept in Wizard.BIN (BinaryFormatter). WizardForm's
    /// DeserializeConfig fills the defaults when the file is missing or does not match.
    /// </summary>
    [Serializable]
    public class SaveConfig
    {
        public int ValidCheck;
        public string OpMain, Device, Device_A, Device_C, TMSout;
        public bool[] wcStep;
        public bool OpMain_LabelBarcode, OpMain_Management, OpMain_SaleOperation, OpMain_UnitDisplay, OpMain_PLU, OpMain_ShortcutKey;

        public int Mode_Gray, Mode_GapPaperType, Mode_PlainPaperType;
        public bool Mode_Prepack, Mode_OneItemOnly, Mode_PrintDirect, Mode_GapPaper, Mode_ScanInternalBarcode;

        public int PT_ItemLabel, PT_SumLabel, PT_Receipt;
        public bool PT_Bitmap_Used;
        public string[] PT_GlobalText;
        public bool[] PT_GlobalText_ED;

        public bool Barcode_ED;
        public int Barcode_Main, Barcode_CR_Type, Barcode_CR_CheckType, Barcode_CR_Flag_Item, Barcode_CR_Flag_Sum, Barcode_CR_Item_P2;
        public bool Barcode_CR_Flag_SumUsingItem, Barcode_CR_Item_P3_Weight, Barcode_CR_Sum_UsePcsAsAmount, Barcode_CR_QR;
        public int Barcode_CR_QR_Para, Barcode_CR_QR_Version;
        public bool Barcode_CR_Decimal_Money_Use, Barcode_CR_Decimal_Weight_Use, Barcode_CR_Decimal_Pcs_Use;
        public int Barcode_CR_Decimal_Money, Barcode_CR_Decimal_Weight, Barcode_CR_Decimal_Pcs;
        public int Barcode_SP_Type, Barcode_SP_PLUInfo, Barcode_SP_BType;
        public string Barcode_SP_Constant;
        public bool Barcode_SP_TryAddCheckDigit;
        public int Barcode_ME_BType;
        public bool Barcode_ME_TryAddCheckDigit;
        public string Barcode_ME_Source;

        public int MG_AdminInCharge, MG_Unconfirm, MG_ZeroBack, MG_AccuClear, MG_PriceFProg, MG_ZeroReturn, MG_BuyBack, MG_Payments, MG_Hangup;
        public bool MG_GrandTotalChangeForbidden, MG_UnitPriceChangeForbidden;
        public string MG_xxxRight;
        public bool PW_Admin_Sel, PW_Sale_Sel, PW_Prog_Sel, PW_Account_Sel, PW_Drawer_Sel, PW_PriceFProg_Sel;
        public string PW_Admin_String, PW_Sale_String, PW_Prog_String, PW_Account_String, PW_Drawer_String, PW_PriceFProg_String;

        public int MISC_UPPoint, MISC_TPPoint, MISC_STRounding, MISC_TTRounding;
        public string MISC_Prefix, MISC_Suffix;
        public bool MISC_PrintUnit_Amount, MISC_PrintUnit_UPrice, MISC_PrintUnit_Money;
        public int MISC_PLUInfo_Font, MISC_PLUInfo_S1, MISC_PLUInfo_S2, MISC_IdleInfo_Font, MISC_IdleInfo_S, MISC_AccuInfo_S;
        public string MISC_IdleInfo_SS;

        public string SCP_ScaleID;
        public int SCP_Page;
        public Font SCP_Font;
        public bool PLU_Remark, PLU_Index, PLU_PS_UD, PLU_Cost, PLU_Tare, PLU_Class, PLU_Tax;
        public bool PLU_Text1, PLU_Text2, PLU_Text3, PLU_Text4, PLU_Text5, PLU_Text6, PLU_Text7;
    }
}
