namespace RenteNix
{
    /// <summary>
    /// Lijst van de Export Excel categorieen; Nieuw voegt een categorie toe, een naam wijzigen hernoemt hem.
    /// </summary>
    public class FrmBSBExportExcelCategorieSelect : FrmZendatixTabelOnderhoud
    {
        public string pubNaamContainerFormulierMetTabbladen = "";
        public string pubNaamTabcontrolOpContainerForm = "";

        public FrmBSBExportExcelCategorieSelect()
        {
            Text = "Export Excel categorieen";
            Load += (s, e) => pubSelectSQL = "Select * from " + Program.ApplicatiePrefix + "ccExportExcelCategorie order by CategorieNaam";
        }
    }
}
