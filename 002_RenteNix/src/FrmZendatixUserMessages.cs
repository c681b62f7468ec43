namespace RenteNix
{
    /// <summary>
    /// Lijst en invoer van berichten aan gebruikers.
    /// </summary>
    public class FrmZendatixUserMessages : FrmZendatixTabelOnderhoud
    {
        public string pubNaamContainerFormulierMetTabbladen = "";

        public FrmZendatixUserMessages()
        {
            Text = "User messages";
            Load += (s, e) => pubSelectSQL = "Select * from " + Program.ApplicatiePrefix + "ccUserMessages order by UserMessageID desc";
        }
    }
}
