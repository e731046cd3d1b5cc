/*
 * Holds per-model flags and converts between model identifiers. ProductModelId turns a numeric id
 * string into a model name, ParsePmiByProductFamily turns a model name into an int from
 * PropertyModelIdentifiers, and ReinitializeAndSetFlagsBasedOnModel sets the portable and mobile
 * flags from a model type. Callers set IsFreon directly, while IsPortable and IsMobile change only
 * through ReinitializeAndSetFlagsBasedOnModel. None of the members call each other.
 */
using Pritatro.Common.CommonLib;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// Each instance keeps its own flags and model name.
    /// </summary>
    public class UtilityMack
    {

        /// <summary>
        /// Stays an empty string until ProductModelId is first set.
        /// </summary>
        string productModelIdentifier = "" ;

        /// <summary>
        /// The getter returns the model name, not the id that was set: setting "5" and then reading
        /// gives "APX4000".
        /// </summary>
        public string ProductModelId
        {
            get { return productModelIdentifier; }
            set {
                // Matching is exact on the string, so "05" or " 5" does not match "5" and gives
                // "Incorrect Model ID", as does null.
                switch (value)
                {
                    case "0": productModelIdentifier = "APX7500"; break;
                    case "1": productModelIdentifier = "APX7000"; break;
                    case "2": productModelIdentifier = "APX6500"; break;
                    case "3": productModelIdentifier = "APX6000"; break;
                    case "4": productModelIdentifier = "APX7000XE"; break;
                    case "5": productModelIdentifier = "APX4000"; break;
                    case "6": productModelIdentifier = "APX2000"; break;
                    case "7": productModelIdentifier = "APX6000XE"; break;
                    case "8": productModelIdentifier = "SRX2200"; break;
                    case "9": productModelIdentifier = "APX5500"; break;
                    case "10": productModelIdentifier = "APX5000"; break;
                    case "11": productModelIdentifier = "APX6000Li"; break;
                    case "12": productModelIdentifier = "APX6500Li"; break;
                    case "13": productModelIdentifier = "APX3000"; break;
                    case "14": productModelIdentifier = "APX2500"; break;
                    case "15": productModelIdentifier = "APX4500"; break;
                    case "16": productModelIdentifier = "APX4000Li"; break;
                    case "17": productModelIdentifier = "APX4500Li"; break;
                    case "18": productModelIdentifier = "TXM2000"; break;
                    case "19": productModelIdentifier = "APX1000"; break;
                    // The stored name keeps its trailing space; ParsePmiByProductFamily strips
                    // spaces, so "APX2000 " parses the same as "APX2000".
                    case "20": productModelIdentifier = "APX2000 "; break;
                    case "21": productModelIdentifier = "APX4000 "; break;
                    case "22": productModelIdentifier = "APX1500"; break;
                    case "23": productModelIdentifier = "APX4000XH"; break;
                    case "24": productModelIdentifier = "APX8000"; break;
                    case "25": productModelIdentifier = "APX1000 "; break;
                    case "26": productModelIdentifier = "APX8000XE"; break;
                    case "27": productModelIdentifier = "APX8500"; break;
                    case "28": productModelIdentifier = "Vertex"; break;
                    case "29": productModelIdentifier = "APX8000H"; break;
                    case "30": productModelIdentifier = "APX8000HXE"; break;
                    case "31": productModelIdentifier = "ATS2500p"; break;
                    case "32": productModelIdentifier = "APX1000i"; break;
                    case "33": productModelIdentifier = "AMP8000"; break;
                    case "34": productModelIdentifier = "AMP6000"; break;
                    // The fallback text is stored as the name; ParsePmiByProductFamily turns it
                    // into "INCORRECTMODELID" and returns 1.
                    default: productModelIdentifier = "Incorrect Model ID"; break;
                }
            
            }
        }
        private bool isPortable = false;
        /// <summary>
        /// This is read-only outside the class, and ReinitializeAndSetFlagsBasedOnModel is the only
        /// code that sets it.
        /// </summary>
        public bool IsPortable
        {
            get { return isPortable; }
        }
        private bool isMobile = false;
        /// <summary>
        /// It is set together with IsPortable for PORTABLEANDMOBILE.
        /// </summary>
        public bool IsMobile
        {
            get { return isMobile; }
        }
        /// <summary>
        /// Unlike the other two flags, IsFreon has a public setter and is not reset by
        /// ReinitializeAndSetFlagsBasedOnModel.
        /// </summary>
        private bool isFreon = false;
        public bool IsFreon
        {
            get { return isFreon; }
            set { isFreon = value; }
        }
        /// <summary>
        /// Removes every space and upper-cases the name before matching, so "apx 6000 li" becomes
        /// "APX6000LI" and returns PropertyModelIdentifiers.APX6000Li as an int. A null argument
        /// throws NullReferenceException at Replace.
        /// </summary>
        public int ParsePmiByProductFamily(string productFamily)
        { 
            productFamily = productFamily.Replace(" ", "").ToUpperInvariant();
            // The names that ProductModelId can store for ids 19, 22 and 25 (APX1000, APX1500 and
            // "APX1000 ") have no case here and give the default 1.
            switch (productFamily)
            {
                case "APX7500":
                    return (int)PropertyModelIdentifiers.APX7500;
                case "APX7000":
                    return (int)PropertyModelIdentifiers.APX7000;
                 case "APX6500":
                    return (int)PropertyModelIdentifiers.APX6500;
                case "APX6000":
                    return (int)PropertyModelIdentifiers.APX6000;
                case "APX7000XE":
                    return (int)PropertyModelIdentifiers.APX7000XE;
                case "APX4000":
                    return (int)PropertyModelIdentifiers.APX4000;
                case "APX2000":
                    return (int)PropertyModelIdentifiers.APX2000;
                case "APX6000XE":
                    return (int)PropertyModelIdentifiers.APX6000XE;
                case "SRX2200":
                    return (int)PropertyModelIdentifiers.SRX2200;
                case "APX5500":
                    return (int)PropertyModelIdentifiers.APX5500;
                case "APX5000":
                    return (int)PropertyModelIdentifiers.APX5000;
                case "APX6000LI":
                    return (int)PropertyModelIdentifiers.APX6000Li;
                case "APX6500LI":
                    return (int)PropertyModelIdentifiers.APX6500Li;
                case "APX3000":
                    return (int)PropertyModelIdentifiers.APX3000;
                case "APX2500":
                    return (int)PropertyModelIdentifiers.APX2500;
                case "APX4500":
                    return (int)PropertyModelIdentifiers.APX4500;
                case "APX4000LI":
                    return (int)PropertyModelIdentifiers.APX4000Li;
                case "APX4500LI":
                    return (int)PropertyModelIdentifiers.APX4500Li;
                case "TXM2000":
                    return (int)PropertyModelIdentifiers.TXM2000;
                case "APX4000XH":
                    return (int) PropertyModelIdentifiers.APX4000XH;
                case "APX8000":
                    return (int)PropertyModelIdentifiers.APX8000;
                case "APX8000XE":
                    return (int)PropertyModelIdentifiers.APX8000XE;
                case "APX8500":
                    return (int)PropertyModelIdentifiers.APX8500;
                case "VERTEX":
                    return (int)PropertyModelIdentifiers.VERTEX;
                case "APX8000H":
                    return (int)PropertyModelIdentifiers.APX8000H;
                case "APX8000HXE":
                    return (int)PropertyModelIdentifiers.APX8000HXE;
                case "ATS2500P":
                    return (int)PropertyModelIdentifiers.ATS2500p;
                case "APX1000I":
                    return (int)PropertyModelIdentifiers.APX1000i;
                case "AMP8000":
                    return (int)PropertyModelIdentifiers.AMP8000;
                case "AMP6000":
                    return (int)PropertyModelIdentifiers.AMP6000;
                // Any unmatched name, including an empty string, returns 1.
                default: return 1;

            }
 
        
        }
        /// <summary>
        /// Clears both flags first, so each call replaces the earlier state rather than adding to
        /// it. PORTABLEANDMOBILE sets both flags, and an nType matching no ModelType case leaves
        /// both false.
        /// </summary>
        public void ReinitializeAndSetFlagsBasedOnModel(int nType)
        {
            isMobile = false;
            isPortable = false;
            switch (nType)
            {
                case (int)ModelType.PORTABLE:
                    isPortable = true;
                    break;
                case (int)ModelType.MOBILE:
                    isMobile = true;
                    break;
                case (int)ModelType.PORTABLEANDMOBILE:
                    isMobile = true;
                    isPortable = true;
                    break;
            }
        }
    }
}
