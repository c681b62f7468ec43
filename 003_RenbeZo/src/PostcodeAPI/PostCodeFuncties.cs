using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using RestSharp;
using RenteNix;

namespace PostcodeAPI
{
    /// <summary>
    /// Client van de postcode webservice; het adres van de service is een instelling (PostcodeServiceAdres).
    /// </summary>
    public static class PostCodeFuncties
    {
        public static string pubAdres = RenbeZo.Properties.Settings.Default.PostcodeServiceAdres;
        public static string pubStraatnaam = "";
        public static string pubPlaatsaam = "";

        /// <summary>
        /// Zoekt straat en plaats van de postcode; bij een onbekende postcode volgt een melding en false.
        /// </summary>
        public static async Task<bool> LeesPostCodeAPI(string Postcode, int Huisnummer, string Sleutel, int Optie)
        {
            RestClient client = new RestClient(pubAdres);
            RestRequest request = new RestRequest("postcode/{postcode}/{huisnummer}")
                .AddUrlSegment("postcode", Postcode.Replace(" ", "").ToUpper())
                .AddUrlSegment("huisnummer", Huisnummer)
                .AddHeader("X-Api-Key", Sleutel);
            RestResponse response = await client.ExecuteAsync(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                ZendatixMessageBoxNew.Show("Postcode " + Postcode + " is onbekend");
                return false;
            }
            if (!response.IsSuccessful)
            {
                ZendatixMessageBoxNew.Show("Postcodeservice niet bereikbaar: " + response.ErrorMessage);
                return false;
            }
            JsonNode Adres = JsonNode.Parse(response.Content);
            pubStraatnaam = (string)Adres["straat"];
            pubPlaatsaam = (string)Adres["plaats"];
            return true;
        }
    }
}
