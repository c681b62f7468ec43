namespace RenteNix
{
    /// <summary>
    /// Onderhoud van de regels van de genoemde systeemtabel.
    /// </summary>
    public class FrmSysteemTabelStandaard : FrmZendatixTabelOnderhoud
    {
        public string PubNaamSysteemTabelStandaard = "";
        public string pubNaamVestigingTabel = "";

        public FrmSysteemTabelStandaard()
        {
            Text = "Systeemtabel";
            Load += (s, e) => pubSelectSQL = "Select * from " + PubNaamSysteemTabelStandaard;
        }
    }
}
