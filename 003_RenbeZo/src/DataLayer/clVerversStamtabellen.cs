/*
 * Empties four cached lookup tables by giving each a new DataTable. The Help menu's refresh item
 * calls this and then tells the user they load again on next use.
 */
using RenbeZo.DataLayer.FenLaboratorium;
using RenbeZo.DataLayer.FenSector;
using RenbeZo.DataLayer.FenSoortLid;
using RenbeZo.DataLayer.SubGroepTypes;
using System.Data;

namespace RenbeZo.DataLayer
{
    class clVerversStamtabellen
    {
        public static void VerversStamtabellen()
        {
            ALNOTECFenSoortLid.pubdtALNOTECFenSoortLid = new DataTable();
            ALNOTECSubgroepTypes.pubdtALNOTECSubgroepTypes = new DataTable();
            ALNOTECFenSector.pubdtALNOTECFenSector = new DataTable();
            ALNOTECFenLaboratorium.pubdtALNOTECFenLaboratorium = new DataTable();
        }
    }
}
