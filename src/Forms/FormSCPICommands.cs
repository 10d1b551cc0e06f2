namespace BLE_Poten_PC_Software.Forms
{
    /// <summary>
    /// The SCPI Commands tab: the port status box and a command box with its Send button.
    /// </summary>
    public class FormSCPICommands : FormPotenHome
    {
    }
}
