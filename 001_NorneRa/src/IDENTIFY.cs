namespace NorneRa
{
    /// <summary>
    /// How the service identifies a target device; the names are the values Save_Button_Click
    /// writes, in the order of Identify_ComboBox.
    /// </summary>
    public enum IDENTIFY { IP, IPP, Name, MAC }
}
