// Stand-in for the AccountView accounting host (a commercial program that is not rebuilt here). Its
// administrations are small data files in a folder (pubDataMap): administraties.csv (ADM_CODE;ADM_DESC) and per
// administration CODE.AR1.csv (debtors) and CODE.EML.csv (e-mail addresses), read and written as the program asks.
using System;
using System.Data;
using System.IO;
using System.Linq;

public class AccountView
{
    public static string pubDataMap = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccountView");
    public bool ShowMessageBoxes { get; set; }
    public bool ShowDebugMessages { get; set; }

    /// <summary>An opened administration: its code.</summary>
    public class Administratie
    {
        public string Code;
    }

    public AccountView(string Gebruiker, string Wachtwoord, string ZendatixWachtwoord)
    {
    }

    public object AvOpen(string ZendatixWachtwoord, bool Zichtbaar) { return new object(); }
    public void AvLogin(object AV, string Gebruiker, string Wachtwoord) { }
    public void AvLogout(object AV) { }

    private static string Bestand(string Naam) { return Path.Combine(pubDataMap, Naam + ".csv"); }

    private static DataTable Lees(string Naam)
    {
        string[] Regels = File.ReadAllLines(Bestand(Naam));
        DataTable dt = new DataTable();
        foreach (string Kolom in Regels[0].Split(';')) { dt.Columns.Add(Kolom, Kolom == "MAIL_TYPE" ? typeof(int) : Kolom.StartsWith("EL_") || Kolom == "INV_ANNEX" ? typeof(bool) : typeof(string)); }
        foreach (string Regel in Regels.Skip(1).Where(r => r != "")) { dt.Rows.Add(Regel.Split(';')); }
        return dt;
    }

    private static void Schrijf(string Naam, DataTable dt)
    {
        File.WriteAllLines(Bestand(Naam), new[] { string.Join(";", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
            .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray))));
    }

    public DataTable AdministratieLijst(object AV) { return Lees("administraties"); }

    /// <summary>The administration with this code when its debtors file exists, listed or not; false otherwise.</summary>
    public object AvAdmin(object AV, string Code)
    {
        return File.Exists(Bestand(Code + ".AR1")) ? new Administratie { Code = Code } : (object)false;
    }

    public DataTable AvKopieerContact(object Admin, string Tabel) { return Lees(((Administratie)Admin).Code + "." + Tabel); }

    public DataTable avKopieerEmail(object Admin, string Code, object AV) { return Lees(((Administratie)Admin).Code + ".EML"); }

    public void AVDebiteurElectronischFactureren(object Admin, string SubNr, bool ElSi, bool ElRe, string MailBus, bool InvAnnex)
    {
        string Naam = ((Administratie)Admin).Code + ".AR1";
        DataTable dt = Lees(Naam);
        foreach (DataRow dr in dt.Rows.Cast<DataRow>().Where(r => r["sub_nr"].ToString() == SubNr))
        {
            dr["EL_SI"] = ElSi; dr["EL_RE"] = ElRe; dr["INV_ANNEX"] = InvAnnex; dr["Mail_Bus"] = MailBus;
        }
        Schrijf(Naam, dt);
    }

    /// <summary>Adds the rows to the table; an e-mail row replaces the one of the same debtor and type.</summary>
    public void AvAddTableData(DataTable Rijen, object AV, object Admin, string Tabel, bool Vervang)
    {
        string Naam = ((Administratie)Admin).Code + "." + Tabel;
        DataTable dt = Lees(Naam);
        foreach (DataRow Nieuw in Rijen.Rows)
        {
            foreach (DataRow Oud in dt.Rows.Cast<DataRow>().Where(r => r["SUB_NR"].ToString() == Nieuw["SUB_NR"].ToString() && r["MAIL_TYPE"].ToString() == Nieuw["MAIL_TYPE"].ToString()).ToList()) { dt.Rows.Remove(Oud); }
            dt.Rows.Add(Nieuw.ItemArray);
        }
        Schrijf(Naam, dt);
    }
}
