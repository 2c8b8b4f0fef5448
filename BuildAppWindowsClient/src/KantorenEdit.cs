namespace Build_App_Windows_Client
{
    /// <summary>
    /// Adds or edits an office. It is WervenEdit in office mode: the same fields without the RSZ
    /// workplace and Checkin@Work, saved with KantorenAdd/KantorenUpdate. The record ID still goes
    /// in WerfID (Form1.ActivityAndDataTabs.cs, dgKantoren_CellDoubleClick). It has no controls of
    /// its own, so it has no designer file.
    /// </summary>
    public class KantorenEdit : WervenEdit
    {
        public KantorenEdit(Form1 parent) : base(parent)
        {
            IsKantoor = true;
            this.Name = "KantorenEdit";
        }
    }
}
