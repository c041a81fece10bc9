/*
 * Lists Shippo carriers as an enum whose members carry a JSON wire name and, for some, a display
 * name, and converts between them by reading those attributes through reflection. GetValue and
 * ToEnum map a member to its wire name and back, GetDescription gives the display text, and
 * GetCarriers pairs every member with that text. Because the wire name is read from the attribute,
 * renaming a member changes neither serialized text nor ToEnum lookups, while editing a
 * JsonPropertyName changes both.
 */
using System.ComponentModel;
using System.Reflection;
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.Common
{
    public class ShippoCarrierHelper
    {
        /// <summary>
        /// Members have no explicit values, so their numbers follow declaration order; inserting a
        /// member in the middle renumbers every member after it wherever numeric values are stored.
        /// </summary>
        public enum Carrier
        {
            /// <summary>
            /// Members with only a JsonPropertyName show their member name as display text, here
            /// "Airterra".
            /// </summary>
            [JsonPropertyName("airterra")]
            Airterra,

            [Description("APC Postal")]
            [JsonPropertyName("apc_postal")]
            APCPostal,

            [JsonPropertyName("apg")]
            APG,

            [JsonPropertyName("aramex")]
            Aramex,

            /// <summary>
            /// The member name and description spell Ascendia while the wire name is asendia_us;
            /// lookups use only the wire name.
            /// </summary>
            [Description("Ascendia US")]
            [JsonPropertyName("asendia_us")]
            AscendiaUS,

            [JsonPropertyName("australia_post")]
            AustraliaPost,

            /// <summary>
            /// The display text differs from both the member and wire names, so GetCarriers lists
            /// this carrier as "Jitsu".
            /// </summary>
            [Description("Jitsu")]
            [JsonPropertyName("axlehire")]
            Axlehire,

            [JsonPropertyName("better_trucks")]
            BetterTrucks,

            [JsonPropertyName("borderguru")]
            BorderGuru,

            [JsonPropertyName("boxberry")]
            Boxberry,

            [JsonPropertyName("bring")]
            Bring,

            [Description("Canada Post")]
            [JsonPropertyName("canada_post")]
            CanadaPost,

            [JsonPropertyName("cdl")]
            CDL,

            [JsonPropertyName("chronopost")]
            Chronopost,

            [JsonPropertyName("collect_plus")]
            CollectPlus,

            [JsonPropertyName("correios_br")]
            CorreiosBR,

            [Description("Correos España")]
            [JsonPropertyName("correos_espana")]
            CorreosEspana,

            [Description("Couriers Please")]
            [JsonPropertyName("couriersplease")]
            CouriersPlease,

            [JsonPropertyName("colissimo")]
            Colissimo,

            [Description("Deutsche Post")]
            [JsonPropertyName("deutsche_post")]
            DeutschePost,

            [Description("DHL Benelux")]
            [JsonPropertyName("dhl_benelux")]
            DHLBenelux,

            [Description("DHL eCommerce")]
            [JsonPropertyName("dhl_ecommerce")]
            DHLeCommerce,

            [Description("DHL Express")]
            [JsonPropertyName("dhl_express")]
            DHLExpress,

            [Description("DHL Germany C2C")]
            [JsonPropertyName("dhl_germany_c2c")]
            DHLGermanyC2C,

            [Description("DHL Germany")]
            [JsonPropertyName("dhl_germany")]
            DHLGermany,

            [Description("DPD Germany")]
            [JsonPropertyName("dpd_de")]
            DPDDE,

            [Description("DPD UK")]
            [JsonPropertyName("dpd_uk")]
            DPDUK,

            [JsonPropertyName("estafeta")]
            Estafeta,

            /// <summary>
            /// Its display text "Aramex" equals the fallback display of the Aramex member, so
            /// GetCarriers yields two entries shown as "Aramex".
            /// </summary>
            [Description("Aramex")]
            [JsonPropertyName("fastway_australia")]
            FastwayAustralia,

            [JsonPropertyName("fedex")]
            Fedex,

            /// <summary>
            /// The wire name globegistics differs from the member name GlobeLogistics, and ToEnum
            /// accepts only "globegistics".
            /// </summary>
            [Description("Asendia")]
            [JsonPropertyName("globegistics")]
            GlobeLogistics,

            [Description("GLS US")]
            [JsonPropertyName("gls_us")]
            GLSUS,

            [JsonPropertyName("gophr")]
            Gophr,

            [JsonPropertyName("gso")]
            GSO,

            [Description("Hermes Germany B2C")]
            [JsonPropertyName("hermes_germany_b2c")]
            HermesGermanyB2C,

            /// <summary>
            /// Shown as "Evri UK" while the wire name stays hermes_uk.
            /// </summary>
            [Description("Evri UK")]
            [JsonPropertyName("hermes_uk")]
            HermesUK,

            [Description("Hong Kong Post")]
            [JsonPropertyName("hongkong_post")]
            HongKongPost,

            [JsonPropertyName("lasership")]
            LaserShip,

            [JsonPropertyName("lso")]
            LSO,

            [Description("Mondial Relay")]
            [JsonPropertyName("mondial_relay")]
            MondialRelay,

            [Description("New Zealand Post")]
            [JsonPropertyName("new_zealand_post")]
            NewZealandPost,

            [Description("Nippon Express")]
            [JsonPropertyName("nippon_express")]
            NipponExpress,

            [JsonPropertyName("ontrac")]
            OnTrac,

            [Description("OrangeDS")]
            [JsonPropertyName("orangeds")]
            OrangeDS,

            [JsonPropertyName("parcelforce")]
            Parcelforce,

            [JsonPropertyName("passport")]
            Passport,

            [JsonPropertyName("pcf")]
            PCF,

            [Description("Poste Italiane")]
            [JsonPropertyName("poste_italiane")]
            PosteItaliane,

            [JsonPropertyName("posti")]
            Posti,

            [JsonPropertyName("purolator")]
            Purolator,

            [Description("Royal Mail")]
            [JsonPropertyName("royal_mail")]
            RoyalMail,

            [Description("ePost Global")]
            [JsonPropertyName("rr_donnelley")]
            RRDonnelley,

            [Description("Russian Post")]
            [JsonPropertyName("russian_post")]
            RussianPost,

            [JsonPropertyName("sendle")]
            Sendle,

            [JsonPropertyName("skypostal")]
            SkyPostal,

            [JsonPropertyName("stuart")]
            Stuart,

            [JsonPropertyName("swyft")]
            Swyft,

            [Description("United Delivery Service")]
            [JsonPropertyName("uds")]
            UDS,

            [Description("UPS")]
            [JsonPropertyName("ups")]
            Ups,

            [Description("United States Postal Service")]
            [JsonPropertyName("usps")]
            Usps,

            [JsonPropertyName("veho")]
            Veho
        }

        public static string GetValue(Carrier value)
        {
            // Finds the enum field by the member's name and reads its JsonPropertyName; a number
            // with no matching member, such as (Carrier)999, finds no field and falls back to
            // ToString, giving "999".
            MemberInfo? info = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            object? attribute = info?.GetCustomAttributes(typeof(JsonPropertyNameAttribute), false).FirstOrDefault();
            return (attribute as JsonPropertyNameAttribute)?.Name ?? value.ToString();
        }

        public static string GetDescription(Carrier value)
        {
            MemberInfo? info = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            object? attribute = info?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault();
            // Falls back to the member name when no Description is set, so Fedex gives "Fedex"
            // while CanadaPost gives "Canada Post".
            return (attribute as DescriptionAttribute)?.Description ?? value.ToString();
        }

        public static IEnumerable<KeyValuePair<Carrier, string>> GetCarriers()
        {
            // Enum.GetValues orders by numeric value, which here is declaration order; the
            // sequence is lazy, so reflection runs again on each enumeration.
            foreach (Carrier value in Enum.GetValues(typeof(Carrier)))
                yield return new KeyValuePair<Carrier, string>(value, GetDescription(value));
        }

        public static Carrier ToEnum(string value)
        {
            // GetFields also returns the enum's instance value__ field, which carries no
            // JsonPropertyName and is skipped by the length check below.
            FieldInfo[] info = typeof(Carrier).GetFields();

            for (int i = 0; i < info.Length; ++i)
            {
                object[] attributes = info[i].GetCustomAttributes(typeof(JsonPropertyNameAttribute), false);

                if (attributes.Length == 0)
                    continue;

                if (attributes[0] is not JsonPropertyNameAttribute a)
                    continue;

                // The comparison is exact and case-sensitive, so "ups" matches Ups but "UPS" does
                // not.
                if (a.Name != value)
                    continue;

                // A static enum field is read with a null target to get the member's value.
                object? val = info[i].GetValue(null);

                if (val is Carrier carrier)
                    return carrier;
            }
            throw new Exception("Unknown value " + value + " for enum Carrier");
        }
    }
}
