namespace RenbeZo
{
    /// <summary>
    /// Basis van de ALNOTEC formulieren.
    /// </summary>
    public class FrmALNOTECBasis : RenteNix.ZendatixForm
    {
    }
}
