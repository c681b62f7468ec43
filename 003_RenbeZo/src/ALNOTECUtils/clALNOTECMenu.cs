/*
 * Builds the main window's menu bar and wires each menu item to a static click handler. MaakMenu
 * calls the builder methods in a fixed order: Bestand, then Stam, Beheer, Rapporten and Applicatie
 * when allowed, then Help. Because every builder appends to the same MenuStrip, that call order is
 * the left-to-right order on the bar. The handlers open their forms in three ways: as a tab
 * through Formulieren.FormulierOpTabblad, as an MDI child of pubContainerFormulier, or as a
 * separate window that is given the container form's name as a string. The state they share is
 * pubContainerFormulier and the ZendatixMedewerker flags in both Program classes.
 */
using RenteNix;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenbeZo.ALNOTECUtils
{
    public static class clALNOTECMenu
    {
        /// <summary>
        /// Holds the container form that this class reads but never sets itself. Only the
        /// Formuliervelden handler uses it, as MdiParent; while it is null, that form opens as an
        /// ordinary top-level window.
        /// </summary>
        public static Form pubContainerFormulier;
        /// <summary>
        /// Builds a new menu bar. File and Help are always added, Stam, Beheer and Rapporten only
        /// with the matching permission category, and Applicatie only for a ZendatixMedewerker. The
        /// check reads RenteNix.Program.ZendatixMedewerker, not this program's own copy.
        /// </summary>
        public static async Task<MenuStrip> MaakMenu()
        {
            // A fresh MenuStrip is built on every call and returned unattached, so the caller must
            // put it on a form before it is seen.
            MenuStrip msMain = new MenuStrip();
            MaakMenuBestand(msMain);
            // A ZendatixMedewerker skips the permission lookup because the || short-circuits, so no
            // database call is made for that category.
            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("STAM", Program.Gebruiker))
            {
                MaakMenuStam(msMain);
            }
            // A user who is not a ZendatixMedewerker gets one awaited permission lookup for each
            // of the three categories, each with the same user name.
            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("BEHEER", Program.Gebruiker))
            {
                MaakMenuBeheer(msMain);
            }
            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("RAPPORT", Program.Gebruiker))
            {
                MaakMenuRapporten(msMain);
            }
            // No permission category applies here; only the ZendatixMedewerker flag opens this
            // menu.
            if (RenteNix.Program.ZendatixMedewerker)
            {
                MaakMenuApplicatie(msMain);
            }
            // Help is appended after all optional menus, so it is always the rightmost item on the
            // bar.
            MaakMenuHelp(msMain);
            return msMain;

        }

        private static void TsmBestandAfsluiten_Click(object sender, EventArgs e)
        {
            // Application.Exit asks every open form to close and then ends the message loop
            // started in Main. A form that cancels its closing keeps the application running.
            Application.Exit();
        }

        private static void MaakMenuBeheer(MenuStrip msMain)
        {
            ToolStripMenuItem tsmBeheer = new ToolStripMenuItem("Beheer");
            msMain.Items.Add(tsmBeheer);
            ToolStripMenuItem tsmBeheerGebruikers = new ToolStripMenuItem("Gebruikers");
            tsmBeheerGebruikers.ToolTipText = "Aanmaken en onderhouden gebruikers";
            tsmBeheer.DropDownItems.Add(tsmBeheerGebruikers);
            // The handler is attached to the item object itself, so it stays in place wherever the
            // item sits in the tree.
            tsmBeheerGebruikers.Click += TsmBeheerGebruikers_Click;
        }

        private static void TsmBeheerGebruikers_Click(object sender, EventArgs e)
        {
        }

        private static void MaakMenuStam(MenuStrip msMain)
        {
            ToolStripMenuItem tsmStam = new ToolStripMenuItem("Stam");
            msMain.Items.Add(tsmStam);
            // The Add(text, image, onClick) overload creates the item directly. Each click builds
            // a new form instance, so clicking twice opens two separate forms.
            tsmStam.DropDownItems.Add("Sectoren", null, async (s, e) => await Formulieren.FormulierOpTabblad(new FrmALNOTECFenSectorSelect(), "Sectoren"));
            tsmStam.DropDownItems.Add("Laboratoria", null, async (s, e) => await Formulieren.FormulierOpTabblad(new FrmALNOTECFenLaboratoriumSelect(), "Laboratoria"));
            tsmStam.DropDownItems.Add("Soorten lid", null, async (s, e) => await Formulieren.FormulierOpTabblad(new FrmALNOTECFenSoortLidSelect(), "Soorten lid"));
            // Setting pubEntiteit to "Organisatie" makes the select form list only the subgroup
            // types whose SubgroepTypeEntiteit equals that value.
            tsmStam.DropDownItems.Add("Subgroeptypes", null, async (s, e) => await Formulieren.FormulierOpTabblad(new FrmALNOTECSubGroepTypeSelect { pubEntiteit = "Organisatie" }, "Subgroeptypes"));
            tsmStam.DropDownItems.Add("Organisaties", null, async (s, e) => await Formulieren.FormulierOpTabblad(new FrmALNOTECOrganisatieSelect(), "Organisaties"));
        }

        private static void MaakMenuHelp(MenuStrip msMain)
        {
            ToolStripMenuItem tsmHelp = new ToolStripMenuItem("Help");
            msMain.Items.Add(tsmHelp);
            ToolStripMenuItem tsmHelpVerversStamTabellen = new ToolStripMenuItem("Ververs stamtabellen");
            tsmHelpVerversStamTabellen.ToolTipText = "Laad de tabellen met vaste gegevens opnieuw (bijv. als op andere computer gewijzigd) ";
            tsmHelp.DropDownItems.Add(tsmHelpVerversStamTabellen);
            tsmHelpVerversStamTabellen.Click += TsmHelpVerversStamTabellen_Click;
        }

        private static void TsmHelpVerversStamTabellen_Click(object sender, EventArgs e)
        {
            // The tables are emptied first, and only then is the user told that they load again on
            // their next use.
            RenbeZo.DataLayer.clVerversStamtabellen.VerversStamtabellen();
            ZendatixMessageBoxNew.Show("De stamtabellen worden bij het volgende gebruik opnieuw geladen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private static void MaakMenuBestand(MenuStrip msMain)
        {
            ToolStripMenuItem tsmBestand = new ToolStripMenuItem("Bestand");
            msMain.Items.Add(tsmBestand);
            ToolStripMenuItem tsmBestandAfsluiten = new ToolStripMenuItem("Afsluiten");
            tsmBestand.DropDownItems.Add(tsmBestandAfsluiten);
            tsmBestandAfsluiten.Click += TsmBestandAfsluiten_Click;
        }

        private static void MaakMenuRapporten(MenuStrip msMain)
        {
            ToolStripMenuItem tsmRapporten = new ToolStripMenuItem("Rapporten");
            msMain.Items.Add(tsmRapporten);
            ToolStripMenuItem tsmRapportExportExcel = new ToolStripMenuItem("Export Excel");
            tsmRapportExportExcel.ToolTipText = "Maatwerk queries, te exporteren als Excel bestanden";
            tsmRapporten.DropDownItems.Add(tsmRapportExportExcel);
            tsmRapportExportExcel.Click += TsmRapportExportExcel_Click;
        }

        private static void TsmRapportExportExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nesting is built by adding items to a parent item's DropDownItems. That gives Applicatie
        /// &gt; Export Excel &gt; Categorieen/Definitie, Applicatie &gt; Onderhoud &gt; five items,
        /// and Applicatie &gt; Gebruiker &gt; four items.
        /// </summary>
        private static void MaakMenuApplicatie(MenuStrip msMain)
        {
            ToolStripMenuItem tsmApplicatie = new ToolStripMenuItem("Applicatie");
            msMain.Items.Add(tsmApplicatie);
            ToolStripMenuItem tsmApplicatieExportExcel = new ToolStripMenuItem("Export Excel");
            tsmApplicatie.DropDownItems.Add(tsmApplicatieExportExcel);
            ToolStripMenuItem tsmExportExcelCategorie = new ToolStripMenuItem("Categorieen");
            tsmExportExcelCategorie.ToolTipText = "Onderhouden en bewerken Export Excel categorieen";
            tsmApplicatieExportExcel.DropDownItems.Add(tsmExportExcelCategorie);
            tsmExportExcelCategorie.Click += TsmExportExcelCategorie_Click;
            ToolStripMenuItem tsmExportExcelDefinitie = new ToolStripMenuItem("Definitie");
            tsmExportExcelDefinitie.ToolTipText = "Definieren Export Excel queries";
            tsmApplicatieExportExcel.DropDownItems.Add(tsmExportExcelDefinitie);
            ToolStripMenuItem tsmCodeGeneratieLog = new ToolStripMenuItem("CodeGeneratieLog");
            tsmCodeGeneratieLog.ToolTipText = "Een overzicht van de laatste CodeGeneratie (DataLayer) per tabel";
            tsmApplicatie.DropDownItems.Add(tsmCodeGeneratieLog);
            tsmCodeGeneratieLog.Click += TsmCodeGeneratieLog_Click;
            ToolStripMenuItem tsmOnderhoud = new ToolStripMenuItem("Onderhoud");
            tsmApplicatie.DropDownItems.Add(tsmOnderhoud);
            ToolStripMenuItem tsmOnderhoudFormulieren = new ToolStripMenuItem("Analyseer formulier");
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoudFormulieren);
            tsmOnderhoudFormulieren.Click += TsmOnderhoudFormulieren_Click;
            ToolStripMenuItem tsmOnderhoud0000 = new ToolStripMenuItem("Datum0000");
            tsmOnderhoud0000.ToolTipText = "Repareren 0000-00-00 datum waardes naar Null";
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoud0000);
            tsmOnderhoud0000.Click += tsmDatum0000_Click;
            ToolStripMenuItem tsmOnderhoudFormulierVelden = new ToolStripMenuItem("Formuliervelden");
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoudFormulierVelden);
            tsmOnderhoudFormulierVelden.Click += TsmOnderhoudFormulierVelden_Click;
            ToolStripMenuItem tsmOnderhoudSysteemTabel = new ToolStripMenuItem("SysteemTabel");
            tsmOnderhoudSysteemTabel.ToolTipText = "Onderhouden default waardes systeemtabel vestigingen";
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoudSysteemTabel);
            tsmOnderhoudSysteemTabel.Click += TsmOnderhoudSysteemTabel_Click;
            ToolStripMenuItem tsmOnderhoudSysteemTabelAlgemeen = new ToolStripMenuItem("Systeemtabel Algemeen");
            tsmOnderhoudSysteemTabelAlgemeen.ToolTipText = "Onderhoud algemene systeemtabel waardes";
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoudSysteemTabelAlgemeen);
            tsmOnderhoudSysteemTabelAlgemeen.Click += TsmOnderhoudSysteemTabelAlgemeen_Click;
            ToolStripMenuItem tsmOnderhoudTabelVelden = new ToolStripMenuItem("Tabelonderhoud");
            tsmOnderhoud.DropDownItems.Add(tsmOnderhoudTabelVelden);
            tsmOnderhoudTabelVelden.Click += TsmOnderhoudTabelVelden_Click;
            ToolStripMenuItem tsmApplicatieGebruiker = new ToolStripMenuItem("Gebruiker");
            tsmApplicatieGebruiker.ToolTipText = "Wijzigen gebruiker, ZendatixMedewerker, UserMessages";
            tsmApplicatie.DropDownItems.Add(tsmApplicatieGebruiker);
            ToolStripMenuItem tsmApplicatieGebruikerWachtwoordToggle = new ToolStripMenuItem("Wachtwoord gebruiker");
            tsmApplicatieGebruikerWachtwoordToggle.ToolTipText = "Verander (tijdelijk) het wachtwoord van een gebruiker";
            tsmApplicatieGebruiker.DropDownItems.Add(tsmApplicatieGebruikerWachtwoordToggle);
            tsmApplicatieGebruikerWachtwoordToggle.Click += TsmApplicatieGebruikerWachtwoord_Click;
            ToolStripMenuItem tsmApplicatieGebruikerWijzigen = new ToolStripMenuItem("Wijzig gebruiker");
            tsmApplicatieGebruikerWijzigen.ToolTipText = "Log in als een andere gebruiker, met behoud van alle openstaande tabbladen, let op: geen Two Factor authentication!";
            tsmApplicatieGebruiker.DropDownItems.Add(tsmApplicatieGebruikerWijzigen);
            tsmApplicatieGebruikerWijzigen.Click += tsmApplicatieWijzigGebruiker_Click;
            ToolStripMenuItem tsmApplicatieZendatixMedewerkerToggle = new ToolStripMenuItem("Toggle waarde ZendatixMedewerker");
            tsmApplicatieZendatixMedewerkerToggle.ToolTipText = "Schakel de waarde van ZendatixMedewerker van true naar false en omgekeerd";
            tsmApplicatieGebruiker.DropDownItems.Add(tsmApplicatieZendatixMedewerkerToggle);
            tsmApplicatieZendatixMedewerkerToggle.Click += tsmApplicatieToggleZendatixMedewerker_Click;
            ToolStripMenuItem tsmApplicatieUserMessages = new ToolStripMenuItem("User messages");
            tsmApplicatieUserMessages.ToolTipText = "Gebruikersmededelingen";
            tsmApplicatieGebruiker.DropDownItems.Add(tsmApplicatieUserMessages);
            tsmApplicatieUserMessages.Click += TsmUserMessages_Click;


            ToolStripMenuItem tsmApplicatieVestigingen = new ToolStripMenuItem("Vestigingen");
            tsmApplicatie.DropDownItems.Add(tsmApplicatieVestigingen);
            tsmApplicatieVestigingen.Click += TsmVestigingen_Click;
        }

        private static void TsmCodeGeneratieLog_Click(object sender, EventArgs e)
        {
            FrmZendatixCodeGeneratieLogSelect frm = new FrmZendatixCodeGeneratieLogSelect();
            // Show opens the log form without an owner or MdiParent, as a separate window.
            frm.Show();
        }

        private static void TsmVestigingen_Click(object sender, EventArgs e)
        {
        }

        private static void TsmUserMessages_Click(object sender, EventArgs e)
        {
            FrmZendatixUserMessages frm = new FrmZendatixUserMessages();
            // The container form is found by name, e.g. prefix ALNOTEC gives FrmALNOTECContainer.
            frm.pubNaamContainerFormulierMetTabbladen = "Frm" + RenteNix.Program.ApplicatiePrefix + "Container";
            frm.Show();
        }

        /// <summary>
        /// Shows the password form, builds a menu for the new user and then clears this program's
        /// ZendatixMedewerker flag. The menu built here is not assigned anywhere.
        /// </summary>
        private static async void tsmApplicatieWijzigGebruiker_Click(object sender, EventArgs e)
        {
            clWachtwoordGebruiker.ToonWachtwoordformulier(true);
            await clALNOTECMenu.MaakMenu();
            Program.ZendatixMedewerker = false;
            ZendatixMessageBoxNew.Show("De huidige status van Velmar medewerker is false", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            ZendatixMessageBoxNew.Show("Zoek nog een manier om de nieuwe menubalk op het containerformulier te krijgen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private static void TsmOnderhoudSysteemTabelAlgemeen_Click(object sender, EventArgs e)
        {
            // Uses the general table, for example ALNOTECccSysteemTabel for prefix ALNOTEC, and
            // passes an empty branch table name.
            FrmSysteemTabelStandaard frm = new FrmSysteemTabelStandaard();
            frm.PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + "ccSysteemTabel";
            frm.pubNaamVestigingTabel = "";
            frm.Show();
        }
        /// <summary>
        /// Uses the ...ccSysteemTabelStandaard table and leaves pubNaamVestigingTabel at whatever
        /// the form sets by default.
        /// </summary>
        private static void TsmOnderhoudSysteemTabel_Click(object sender, EventArgs e)
        {
            FrmSysteemTabelStandaard frm = new FrmSysteemTabelStandaard();
            // This reads this program's ApplicatiePrefix, while other handlers read
            // RenteNix.Program.ApplicatiePrefix. The two are the same value only after
            // SetProgramVariables has copied it across.
            frm.PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + "ccSysteemTabelStandaard";
            frm.Show();
        }

        /// <summary>
        /// Flips only this program's flag; MaakMenu reads RenteNix.Program.ZendatixMedewerker.
        /// </summary>
        private static void tsmApplicatieToggleZendatixMedewerker_Click(object sender, EventArgs e)
        {
            Program.ZendatixMedewerker = !Program.ZendatixMedewerker;
            // bool.ToString gives "True" or "False", and that is the word the message ends with.
            ZendatixMessageBoxNew.Show("De huidige status van Velmar medewerker is " + Program.ZendatixMedewerker.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private static void TsmExportExcelCategorie_Click(object sender, EventArgs e)
        {
            FrmBSBExportExcelCategorieSelect frm = new FrmBSBExportExcelCategorieSelect();
            // The form locates its tab host by two names, the container form and its control
            // "tabControl1". Both strings must match the real container form, or the form cannot
            // find where to place its tabs.
            frm.pubNaamContainerFormulierMetTabbladen = "Frm" + RenteNix.Program.ApplicatiePrefix + "Container";
            frm.pubNaamTabcontrolOpContainerForm = "tabControl1";
            frm.Show();
        }

        private static void TsmOnderhoudTabelVelden_Click(object sender, EventArgs e)
        {
            ZendatixTabelVelden frm = new ZendatixTabelVelden();
            frm.Show();
        }

        private static void tsmDatum0000_Click(object sender, EventArgs e)
        {
        }

        private static void TsmApplicatieGebruikerWachtwoord_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Functie nog te schrijven, vraag Velmar Advies", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        private static void TsmOnderhoudFormulierVelden_Click(object sender, EventArgs e)
        {
            Form aForm = new ZendatixFormulierVelden();
            // The form becomes an MDI child of pubContainerFormulier, so it only appears inside
            // the container once that field has been set.
            aForm.MdiParent = pubContainerFormulier;
            aForm.Show();
        }

        private static void TsmOnderhoudFormulieren_Click(object sender, EventArgs e)
        {
            ZendatixFormulierVeldenAnalyse frm = new ZendatixFormulierVeldenAnalyse();
            frm.pubNaamContainerFormulierMetTabbladen = "Frm" + RenteNix.Program.ApplicatiePrefix + "Container";
            frm.pubNaamTabcontrolOpContainerForm = "tabControl1";
            // For prefix ALNOTEC this gives ALNOTECccFormulierVelden and ALNOTECccTabelVelden, the
            // same names SetProgramVariables stores in RenteNix.Program.
            frm.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccFormulierVelden";
            frm.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccTabelVelden";
            frm.Show();
        }
    }
}
