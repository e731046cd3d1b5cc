/*
 * Defines seven fixed lists of values for the Shepherds feature. Each list is stored as three
 * public static arrays that line up by position: display text read from
 * CommonResources.AcgResources, an int value, and the same resource key spelled out as a string.
 * Entry i of the three arrays in one list describes one choice, so code that finds a choice in one
 * array reads its partners at the same index. The int values follow neither list order nor a rule
 * shared between lists, so only the position links the arrays. There are no methods, and the
 * arrays, filled once at static initialization, are the whole state.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    /// <summary>
    /// Static holder whose members are all field initializers. The display arrays keep the resource
    /// strings read when the static fields were initialized, and later reads of the resources are
    /// not reflected in them. Because the fields are not readonly, code elsewhere can reassign or
    /// edit an array, and every reader of that field sees the change.
    /// </summary>
    public static class LOVs                                                  
    {                                                                         
        /// <summary>
        /// Display text for the ten signal-independent button list types. Position 0 here, the
        /// rotary control list type, goes with 1091 in the int array and with
        /// "ID_ROTARYCONTROLLISTTYPE" in the key array that follow. An entry added, removed or
        /// reordered here must change at the same position in both partner arrays, or every later
        /// position pairs with the wrong value and key.
        /// </summary>
        public static string[] RadErgoCfgSignalIndepBtnListType_A21172LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_ROTARYCONTROLLISTTYPE,            
            CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_SIGNALINDEPENDENTO5M5MXCHIEFCHBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_RADIOVIPINBUTTONLISTTYPE,         
            CommonResources.AcgResources.ID_DEKVIPINBUTTONLISTTYPE,           
            CommonResources.AcgResources.ID_DEKBUTTONINBUTTONLISTTYPE,        
            CommonResources.AcgResources.ID_GLOBALPRODUCTO9PROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_GLOBALPRODUCTO9DIRECTIONALLIGHTPROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_GCAIVIPINBUTTONLISTTYPE,          
            };
        /// <summary>
        /// Values for the ten list types above, in the same order. They are not sorted: positions
        /// 1, 2 and 3 hold 1002, 1001 and 1003, so sorting or searching this array on its own
        /// breaks the pairing with the text and keys. None of these ten values appears in the
        /// conventional or trunking list-type arrays further down, so each value belongs to exactly
        /// one of the three list-type lists.
        /// </summary>
        public static int[] indexRadErgoCfgSignalIndepBtnListType_A21172LovStrs = new int[]
        {
           1091,
           1002,
           1001,
           1003,
           1006,
           1005,
           1004,
           1121,
           1124,
           1161,
        };
        /// <summary>
        /// Resource key names for the ten list types, spelled exactly as the AcgResources members
        /// read at the top of this list and in the same order. Unlike the display text, these
        /// strings do not depend on language, so a match on a key at position i yields the value at
        /// position i whatever culture supplied the text. For example, "ID_GCAIVIPINBUTTONLISTTYPE"
        /// at position 9 gives 1161.
        /// </summary>
        public static string[] idRadErgoCfgSignalIndepBtnListType_A21172LovStrs = new string[]
        {
           "ID_ROTARYCONTROLLISTTYPE",
           "ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLISTTYPE",
           "ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLISTTYPE",
           "ID_SIGNALINDEPENDENTO5M5MXCHIEFCHBUTTONLISTTYPE",
           "ID_RADIOVIPINBUTTONLISTTYPE",
           "ID_DEKVIPINBUTTONLISTTYPE",
           "ID_DEKBUTTONINBUTTONLISTTYPE",
           "ID_GLOBALPRODUCTO9PROGRAMMABLEBUTTONLISTTYPE",
           "ID_GLOBALPRODUCTO9DIRECTIONALLIGHTPROGRAMMABLEBUTTONLISTTYPE",
           "ID_GCAIVIPINBUTTONLISTTYPE",
        };
        /// <summary>
        /// Display text for the seven conventional button list types. The trunking list below holds
        /// the same seven kinds in the same order, portable first and fob last, so position k names
        /// the matching kind in both lists even though their values differ.
        /// </summary>
        public static string[] RadErgoCfgCnvBtnListType_A21164LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_CONVENTIONALPORTABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_CONVENTIONALRSMBUTTONLISTTYPE,    
            CommonResources.AcgResources.ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_CONVENTIONALKMBUTTONLISTTYPE,     
            CommonResources.AcgResources.ID_CONVENTIONALO3HHCHBUTTONLISTTYPE, 
            CommonResources.AcgResources.ID_CONVENTIONALPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_CONVENTIONALFOBBUTTONLISTTYPE,    
            };
        /// <summary>
        /// Values for the conventional list types, paired by position: the portable type at 0 is
        /// 1011 and the product-independent type at 2 is 1008. The order is neither ascending nor
        /// descending (1011, 1012, 1008, 1010, 1009, 1122, 1148), so the lowest value is not the
        /// first entry.
        /// </summary>
        public static int[] indexRadErgoCfgCnvBtnListType_A21164LovStrs = new int[]
        {
           1011,
           1012,
           1008,
           1010,
           1009,
           1122,
           1148,
        };
        /// <summary>
        /// Key names for the conventional list types in the same seven positions.
        /// "ID_CONVENTIONALFOBBUTTONLISTTYPE" at position 6 pairs with 1148 above and with the fob
        /// display string.
        /// </summary>
        public static string[] idRadErgoCfgCnvBtnListType_A21164LovStrs = new string[]
        {
           "ID_CONVENTIONALPORTABLEBUTTONLISTTYPE",
           "ID_CONVENTIONALRSMBUTTONLISTTYPE",
           "ID_CONVENTIONALPRODUCTINDEPENDENTBUTTONLISTTYPE",
           "ID_CONVENTIONALKMBUTTONLISTTYPE",
           "ID_CONVENTIONALO3HHCHBUTTONLISTTYPE",
           "ID_CONVENTIONALPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE",
           "ID_CONVENTIONALFOBBUTTONLISTTYPE",
        };
        /// <summary>
        /// Display text for the seven trunking button list types, ordered like the conventional
        /// list so that position k names the matching trunking kind. Across the three list-type
        /// lists there are 24 entries (10 + 7 + 7), and no value is shared between them.
        /// </summary>
        public static string[] RadErgoCfgTrkBtnListType_A21167LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_TRUNKINGPORTABLEBUTTONLISTTYPE,   
            CommonResources.AcgResources.ID_TRUNKINGRSMBUTTONLISTTYPE,        
            CommonResources.AcgResources.ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_TRUNKINGKMBUTTONLISTTYPE,         
            CommonResources.AcgResources.ID_TRUNKINGO3HHCHBUTTONLISTTYPE,     
            CommonResources.AcgResources.ID_TRUNKINGPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE,
            CommonResources.AcgResources.ID_TRUNKINGFOBBUTTONLISTTYPE,        
            };
        /// <summary>
        /// Trunking values by position. Traced against the conventional values, the first five
        /// positions here are each 8 higher (1011 becomes 1019, 1008 becomes 1016). Positions 5 and
        /// 6 are only 1 higher (1122 to 1123, 1148 to 1149). No single offset converts one list's
        /// value into the other's, so the value has to be looked up by position.
        /// </summary>
        public static int[] indexRadErgoCfgTrkBtnListType_A21167LovStrs = new int[]
        {
           1019,
           1020,
           1016,
           1018,
           1017,
           1123,
           1149,
        };
        /// <summary>
        /// Trunking key names in the same order; "ID_TRUNKINGKMBUTTONLISTTYPE" at position 3 pairs
        /// with 1018.
        /// </summary>
        public static string[] idRadErgoCfgTrkBtnListType_A21167LovStrs = new string[]
        {
           "ID_TRUNKINGPORTABLEBUTTONLISTTYPE",
           "ID_TRUNKINGRSMBUTTONLISTTYPE",
           "ID_TRUNKINGPRODUCTINDEPENDENTBUTTONLISTTYPE",
           "ID_TRUNKINGKMBUTTONLISTTYPE",
           "ID_TRUNKINGO3HHCHBUTTONLISTTYPE",
           "ID_TRUNKINGPRODUCTO9CONTROLHEADPROGRAMMABLEBUTTONLISTTYPE",
           "ID_TRUNKINGFOBBUTTONLISTTYPE",
        };
        /// <summary>
        /// Display text for the 42 non-programmable button choices of the BCO list. Several of its
        /// keys also appear in the feature list below, such as ID_ONOFF and ID_SURVEILLANCE, but
        /// the two lists give them different values (0 and 45, 90 and 198). A value is therefore
        /// only meaningful together with the list it came from.
        /// </summary>
        public static string[] RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_ONOFF,                            
            CommonResources.AcgResources.ID_PTT,                              
            CommonResources.AcgResources.ID_ROTARYVOLUME,                     
            CommonResources.AcgResources.ID_EMERGENCYFOOTSWITCH,              
            CommonResources.AcgResources.ID_MOBILEROTARYCHANNEL,              
            CommonResources.AcgResources.ID_HUB,                              
            CommonResources.AcgResources.ID_VOLUMEUP,                         
            CommonResources.AcgResources.ID_VOLUMEDOWN,                       
            CommonResources.AcgResources.ID_MODEUP,                           
            CommonResources.AcgResources.ID_MODEDOWN,                         
            CommonResources.AcgResources.ID_DIM,                              
            CommonResources.AcgResources.ID_SELECTOK,                         
            CommonResources.AcgResources.ID_DELETECANCEL,                     
            CommonResources.AcgResources.ID_LEFTARROW,                        
            CommonResources.AcgResources.ID_HOMEBACK,                         
            CommonResources.AcgResources.ID_RIGHTARROW,                       
            CommonResources.AcgResources.ID_SOFTKEYP1LEFT,                    
            CommonResources.AcgResources.ID_SOFTKEYP3MIDDLE,                  
            CommonResources.AcgResources.ID_SOFTKEYP5RIGHT,                   
            CommonResources.AcgResources.ID_UPARROW,                          
            CommonResources.AcgResources.ID_DOWNARROW,                        
            CommonResources.AcgResources.ID_SOFTKEYP2,                        
            CommonResources.AcgResources.ID_SOFTKEYP4,                        
            CommonResources.AcgResources.ID_CONCENTRICSWITCH,                 
            CommonResources.AcgResources.ID_TOGGLESWITCH,                     
            CommonResources.AcgResources.ID_IGNITIONSWITCH,                   
            CommonResources.AcgResources.ID_SIRENAIRHORN,                     
            CommonResources.AcgResources.ID_SIRENMANUAL,                      
            CommonResources.AcgResources.ID_SIRENYELP,                        
            CommonResources.AcgResources.ID_SIRENHILO,                        
            CommonResources.AcgResources.ID_SIRENWAIL,                        
            CommonResources.AcgResources.ID_SIRENPA,                          
            CommonResources.AcgResources.ID_BACKLIGHTUP,                      
            CommonResources.AcgResources.ID_BACKLIGHTDOWN,                    
            CommonResources.AcgResources.ID_DAYNIGHTMODE,                     
            CommonResources.AcgResources.ID_SURVEILLANCE,                     
            CommonResources.AcgResources.ID_CONTINUOUSROTARY,                 
            CommonResources.AcgResources.ID_COMBINEDVOLUMEANDCHANNELCHANGE,   
            CommonResources.AcgResources.ID_PORTABLESIDEUPARROWBUTTON,        
            CommonResources.AcgResources.ID_PORTABLESIDEDOWNARROWBUTTON,      
            CommonResources.AcgResources.ID_SMARTKEYFOBSLOCKUNLOCKSWITCH,     
            CommonResources.AcgResources.ID_BACKBUTTON,                       
            };
        /// <summary>
        /// Values for the 42 choices above. They run 0 to 4, skip 5, then give ID_HUB 6. Later
        /// entries jump between ranges, such as 80 to 86 for the volume, mode, dim, select and
        /// delete entries, and 128 to 138 for the arrow, home/back and softkey entries, with 134
        /// absent. Traced example: ID_SIRENMANUAL at position 27 has 112, while ID_SIRENWAIL at
        /// position 30 has 113, so value order does not follow list order even inside the siren
        /// group.
        /// </summary>
        public static int[] indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs = new int[]
        {
           0,
           1,
           2,
           3,
           4,
           6,
           80,
           81,
           82,
           83,
           84,
           85,
           86,
           128,
           129,
           130,
           131,
           132,
           133,
           135,
           136,
           137,
           138,
           65,
           67,
           7,
           117,
           112,
           114,
           115,
           113,
           116,
           87,
           88,
           89,
           90,
           11,
           91,
           99,
           100,
           46,
           141,
        };
        /// <summary>
        /// Key names for the 42 choices, in the same order as the display text; "ID_BACKBUTTON" at
        /// position 41 pairs with 141. Several keys here, such as "ID_SIRENPA" and
        /// "ID_DAYNIGHTMODE", are different strings from the keys the feature list uses for similar
        /// entries ("ID_PA", "ID_DAYNIGHT"), so a key match must use the exact string of this list.
        /// </summary>
        public static string[] idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonBCO_A19777LovStrs = new string[]
        {
           "ID_ONOFF",
           "ID_PTT",
           "ID_ROTARYVOLUME",
           "ID_EMERGENCYFOOTSWITCH",
           "ID_MOBILEROTARYCHANNEL",
           "ID_HUB",
           "ID_VOLUMEUP",
           "ID_VOLUMEDOWN",
           "ID_MODEUP",
           "ID_MODEDOWN",
           "ID_DIM",
           "ID_SELECTOK",
           "ID_DELETECANCEL",
           "ID_LEFTARROW",
           "ID_HOMEBACK",
           "ID_RIGHTARROW",
           "ID_SOFTKEYP1LEFT",
           "ID_SOFTKEYP3MIDDLE",
           "ID_SOFTKEYP5RIGHT",
           "ID_UPARROW",
           "ID_DOWNARROW",
           "ID_SOFTKEYP2",
           "ID_SOFTKEYP4",
           "ID_CONCENTRICSWITCH",
           "ID_TOGGLESWITCH",
           "ID_IGNITIONSWITCH",
           "ID_SIRENAIRHORN",
           "ID_SIRENMANUAL",
           "ID_SIRENYELP",
           "ID_SIRENHILO",
           "ID_SIRENWAIL",
           "ID_SIRENPA",
           "ID_BACKLIGHTUP",
           "ID_BACKLIGHTDOWN",
           "ID_DAYNIGHTMODE",
           "ID_SURVEILLANCE",
           "ID_CONTINUOUSROTARY",
           "ID_COMBINEDVOLUMEANDCHANNELCHANGE",
           "ID_PORTABLESIDEUPARROWBUTTON",
           "ID_PORTABLESIDEDOWNARROWBUTTON",
           "ID_SMARTKEYFOBSLOCKUNLOCKSWITCH",
           "ID_BACKBUTTON",
        };
        /// <summary>
        /// Display text for the 49 feature choices of the non-programmable buttons. Compared with
        /// the 42-entry list above, it drops some entries, such as ID_MODEUP, and adds others, such
        /// as the direct siren tones, ID_CP_NULL and the final ID_UNPROGRAMMED. The two lists
        /// therefore cannot be indexed with the same position.
        /// </summary>
        public static string[] RadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_ONOFF,                            
            CommonResources.AcgResources.ID_PTT,                              
            CommonResources.AcgResources.ID_ROTARYVOLUME,                     
            CommonResources.AcgResources.ID_EMERGENCYFOOTSWITCH,              
            CommonResources.AcgResources.ID_MOBILEROTARYCHANNEL,              
            CommonResources.AcgResources.ID_HUB,                              
            CommonResources.AcgResources.ID_VOLUMEUP,                         
            CommonResources.AcgResources.ID_VOLUMEDOWN,                       
            CommonResources.AcgResources.ID_CHANNELUP,                        
            CommonResources.AcgResources.ID_CHANNELDOWN,                      
            CommonResources.AcgResources.ID_DIM,                              
            CommonResources.AcgResources.ID_SELECTOK,                         
            CommonResources.AcgResources.ID_DELETECANCEL,                     
            CommonResources.AcgResources.ID_LEFTARROW,                        
            CommonResources.AcgResources.ID_HOMEBACK,                         
            CommonResources.AcgResources.ID_RIGHTARROW,                       
            CommonResources.AcgResources.ID_SOFTKEYP1LEFT,                    
            CommonResources.AcgResources.ID_SOFTKEYP3MIDDLE,                  
            CommonResources.AcgResources.ID_SOFTKEYP5RIGHT,                   
            CommonResources.AcgResources.ID_UPARROW,                          
            CommonResources.AcgResources.ID_DOWNARROW,                        
            CommonResources.AcgResources.ID_SOFTKEYP2,                        
            CommonResources.AcgResources.ID_SOFTKEYP4,                        
            CommonResources.AcgResources.ID_CONCENTRICPIGNITIONMSWITCH,       
            CommonResources.AcgResources.ID_TOGGLESWITCH,                     
            CommonResources.AcgResources.ID_AIRHORN,                          
            CommonResources.AcgResources.ID_MANUAL,                           
            CommonResources.AcgResources.ID_DIRECTMANUAL,                     
            CommonResources.AcgResources.ID_YELP,                             
            CommonResources.AcgResources.ID_DIRECTYELP,                       
            CommonResources.AcgResources.ID_HILO,                             
            CommonResources.AcgResources.ID_DIRECTHILO,                       
            CommonResources.AcgResources.ID_WAIL,                             
            CommonResources.AcgResources.ID_DIRECTWAIL,                       
            CommonResources.AcgResources.ID_PA,                               
            CommonResources.AcgResources.ID_THIRDPARTY,                       
            CommonResources.AcgResources.ID_BRIGHTNESSUP,                     
            CommonResources.AcgResources.ID_BRIGHTNESSDOWN,                   
            CommonResources.AcgResources.ID_DAYNIGHT,                         
            CommonResources.AcgResources.ID_SURVEILLANCE,                     
            CommonResources.AcgResources.ID_CP_NULL,                          
            CommonResources.AcgResources.ID_CONTINOUSROTARYFEATURESELECT,     
            CommonResources.AcgResources.ID_CONTINUOUSROTARY,                 
            CommonResources.AcgResources.ID_ZONEUP,                           
            CommonResources.AcgResources.ID_ZONEDOWN,                         
            CommonResources.AcgResources.ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR,
            CommonResources.AcgResources.ID_LOCKSMARTKEYFOB,                  
            CommonResources.AcgResources.ID_DEDICATEDBACK,                    
            CommonResources.AcgResources.ID_UNPROGRAMMED,                     
            };
        /// <summary>
        /// Values for the 49 feature choices by position. A key here that also appears in the
        /// programmable feature list usually has the same value there (ID_DIM 70, ID_DIRECTWAIL
        /// 222, ID_THIRDPARTY 228, ID_UNPROGRAMMED 35, ID_ZONEUP 66), but not always: ID_PA is 204
        /// here and 90 in that list. Each siren tone pairs with its direct form, for example
        /// ID_MANUAL 200 with ID_DIRECTMANUAL 225, and ID_WAIL 201 with ID_DIRECTWAIL 222.
        /// </summary>
        public static int[] indexRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs = new int[]
        {
           45,
           22,
           23,
           31,
           78,
           1,
           87,
           88,
           64,
           65,
           70,
           73,
           80,
           19,
           20,
           21,
           16,
           17,
           18,
           143,
           144,
           151,
           152,
           0,
           3,
           199,
           200,
           225,
           202,
           223,
           203,
           224,
           201,
           222,
           204,
           228,
           196,
           197,
           208,
           198,
           38,
           215,
           216,
           66,
           67,
           230,
           231,
           263,
           35,
        };
        /// <summary>
        /// Key names for the 49 feature choices, in display order. "ID_CP_NULL" at position 40
        /// pairs with 38, and "ID_UNPROGRAMMED" at position 48 pairs with 35. The value 0 belongs
        /// to the concentric switch entry at position 23, not to the first entry, so 0 cannot stand
        /// for "nothing selected" in this list.
        /// </summary>
        public static string[] idRadErgoCfgSignalIndependentProductIndependentNonProgrammableButtonFeature_A19778LovStrs = new string[]
        {
           "ID_ONOFF",
           "ID_PTT",
           "ID_ROTARYVOLUME",
           "ID_EMERGENCYFOOTSWITCH",
           "ID_MOBILEROTARYCHANNEL",
           "ID_HUB",
           "ID_VOLUMEUP",
           "ID_VOLUMEDOWN",
           "ID_CHANNELUP",
           "ID_CHANNELDOWN",
           "ID_DIM",
           "ID_SELECTOK",
           "ID_DELETECANCEL",
           "ID_LEFTARROW",
           "ID_HOMEBACK",
           "ID_RIGHTARROW",
           "ID_SOFTKEYP1LEFT",
           "ID_SOFTKEYP3MIDDLE",
           "ID_SOFTKEYP5RIGHT",
           "ID_UPARROW",
           "ID_DOWNARROW",
           "ID_SOFTKEYP2",
           "ID_SOFTKEYP4",
           "ID_CONCENTRICPIGNITIONMSWITCH",
           "ID_TOGGLESWITCH",
           "ID_AIRHORN",
           "ID_MANUAL",
           "ID_DIRECTMANUAL",
           "ID_YELP",
           "ID_DIRECTYELP",
           "ID_HILO",
           "ID_DIRECTHILO",
           "ID_WAIL",
           "ID_DIRECTWAIL",
           "ID_PA",
           "ID_THIRDPARTY",
           "ID_BRIGHTNESSUP",
           "ID_BRIGHTNESSDOWN",
           "ID_DAYNIGHT",
           "ID_SURVEILLANCE",
           "ID_CP_NULL",
           "ID_CONTINOUSROTARYFEATURESELECT",
           "ID_CONTINUOUSROTARY",
           "ID_ZONEUP",
           "ID_ZONEDOWN",
           "ID_MULTIFUNCTIONBUTTONASSIGNMENTINDICATOR",
           "ID_LOCKSMARTKEYFOB",
           "ID_DEDICATEDBACK",
           "ID_UNPROGRAMMED",
        };
        /// <summary>
        /// Display text for the twelve keypad buttons: digits zero to nine, then star and pound.
        /// </summary>
        public static string[] RadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_KEYPADBUTTONZERO,                 
            CommonResources.AcgResources.ID_KEYPADBUTTONONE,                  
            CommonResources.AcgResources.ID_KEYPADBUTTONTWO,                  
            CommonResources.AcgResources.ID_KEYPADBUTTONTHREE,                
            CommonResources.AcgResources.ID_KEYPADBUTTONFOUR,                 
            CommonResources.AcgResources.ID_KEYPADBUTTONFIVE,                 
            CommonResources.AcgResources.ID_KEYPADBUTTONSIX,                  
            CommonResources.AcgResources.ID_KEYPADBUTTONSEVEN,                
            CommonResources.AcgResources.ID_KEYPADBUTTONEIGHT,                
            CommonResources.AcgResources.ID_KEYPADBUTTONNINE,                 
            CommonResources.AcgResources.ID_KEYPADBUTTONSTAR,                 
            CommonResources.AcgResources.ID_KEYPADBUTTONPOUND,                
            };
        /// <summary>
        /// Values for the keypad buttons. This is the only list here whose values run in list order
        /// with a fixed step: 48 through 59, so the value is the position plus 48. For example,
        /// ID_KEYPADBUTTONSEVEN at position 7 is 55, and ID_KEYPADBUTTONPOUND at 11 is 59. The
        /// arithmetic holds only for this list; every other list needs the lookup by position.
        /// </summary>
        public static int[] indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs = new int[]
        {
           48,
           49,
           50,
           51,
           52,
           53,
           54,
           55,
           56,
           57,
           58,
           59,
        };
        /// <summary>
        /// Key names for the twelve keypad buttons, zero first and pound last, matching the display
        /// text and the values 48 to 59 position by position.
        /// </summary>
        public static string[] idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonBCO_A19757LovStrs = new string[]
        {
           "ID_KEYPADBUTTONZERO",
           "ID_KEYPADBUTTONONE",
           "ID_KEYPADBUTTONTWO",
           "ID_KEYPADBUTTONTHREE",
           "ID_KEYPADBUTTONFOUR",
           "ID_KEYPADBUTTONFIVE",
           "ID_KEYPADBUTTONSIX",
           "ID_KEYPADBUTTONSEVEN",
           "ID_KEYPADBUTTONEIGHT",
           "ID_KEYPADBUTTONNINE",
           "ID_KEYPADBUTTONSTAR",
           "ID_KEYPADBUTTONPOUND",
        };
        /// <summary>
        /// Display text for the 83 features a programmable button can take. Some keys carry a _1
        /// suffix (ID_AIRHORN_1, ID_DIRECTHILO_1, ID_SCAN_1). These are separate resource members
        /// from the unsuffixed names used in the non-programmable feature list.
        /// </summary>
        public static string[] RadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs = new string[]
        {                                                                     
            CommonResources.AcgResources.ID_AIRHORN_1,                        
            CommonResources.AcgResources.ID_BLANK,                            
            CommonResources.AcgResources.ID_CALLALERT,                        
            CommonResources.AcgResources.ID_CALLRESPONSE,                     
            CommonResources.AcgResources.ID_CHANSUBSELECT,                    
            CommonResources.AcgResources.ID_CHANNELANNOUNCEMENT,              
            CommonResources.AcgResources.ID_DIM,                              
            CommonResources.AcgResources.ID_DIRECTEXTRADIO,                   
            CommonResources.AcgResources.ID_DIRECTHILO_1,                     
            CommonResources.AcgResources.ID_DIRECTMANUAL,                     
            CommonResources.AcgResources.ID_DIRECTWAIL,                       
            CommonResources.AcgResources.ID_DIRECTYELP,                       
            CommonResources.AcgResources.ID_DYNAMICPRIORITY,                  
            CommonResources.AcgResources.ID_EMERGENCY,                        
            CommonResources.AcgResources.ID_GUNLOCK1,                         
            CommonResources.AcgResources.ID_GUNLOCK2,                         
            CommonResources.AcgResources.ID_GUNLOCK3,                         
            CommonResources.AcgResources.ID_GUNLOCKALL,                       
            CommonResources.AcgResources.ID_IP,                               
            CommonResources.AcgResources.ID_KEYPADDIGIT,                      
            CommonResources.AcgResources.ID_KEYPADLOCK,                       
            CommonResources.AcgResources.ID_LIGHT,                            
            CommonResources.AcgResources.ID_MESSAGE,                          
            CommonResources.AcgResources.ID_MONITOR,                          
            CommonResources.AcgResources.ID_MPL,                              
            CommonResources.AcgResources.ID_MS01,                             
            CommonResources.AcgResources.ID_MS02,                             
            CommonResources.AcgResources.ID_MS03,                             
            CommonResources.AcgResources.ID_MS04,                             
            CommonResources.AcgResources.ID_MS05,                             
            CommonResources.AcgResources.ID_MS06,                             
            CommonResources.AcgResources.ID_MS07,                             
            CommonResources.AcgResources.ID_MS08,                             
            CommonResources.AcgResources.ID_MS09,                             
            CommonResources.AcgResources.ID_MS10,                             
            CommonResources.AcgResources.ID_MS11,                             
            CommonResources.AcgResources.ID_MS12,                             
            CommonResources.AcgResources.ID_MS13,                             
            CommonResources.AcgResources.ID_NUISANCEDELETE,                   
            CommonResources.AcgResources.ID_ONETOUCH1,                        
            CommonResources.AcgResources.ID_ONETOUCH2,                        
            CommonResources.AcgResources.ID_ONETOUCH3,                        
            CommonResources.AcgResources.ID_ONETOUCH4,                        
            CommonResources.AcgResources.ID_ONETOUCH5,                        
            CommonResources.AcgResources.ID_ONETOUCH6,                        
            CommonResources.AcgResources.ID_ONETOUCH7,                        
            CommonResources.AcgResources.ID_ONETOUCH8,                        
            CommonResources.AcgResources.ID_ONETOUCH9,                        
            CommonResources.AcgResources.ID_ONETOUCH10,                       
            CommonResources.AcgResources.ID_ONETOUCH11,                       
            CommonResources.AcgResources.ID_ONETOUCH12,                       
            CommonResources.AcgResources.ID_ONETOUCH13,                       
            CommonResources.AcgResources.ID_ONETOUCH14,                       
            CommonResources.AcgResources.ID_ONETOUCH15,                       
            CommonResources.AcgResources.ID_ONETOUCH16,                       
            CommonResources.AcgResources.ID_PA,                               
            CommonResources.AcgResources.ID_PHONE,                            
            CommonResources.AcgResources.ID_RAB1,                             
            CommonResources.AcgResources.ID_RAB2,                             
            CommonResources.AcgResources.ID_REKEYREQUEST,                     
            CommonResources.AcgResources.ID_RELAYPATTERN,                     
            CommonResources.AcgResources.ID_REPROGRAMREQUEST,                 
            CommonResources.AcgResources.ID_RTT,                              
            CommonResources.AcgResources.ID_SCAN_1,                           
            CommonResources.AcgResources.ID_SECURECLEARMODE,                  
            CommonResources.AcgResources.ID_SELECTCALL,                       
            CommonResources.AcgResources.ID_SPKR,                             
            CommonResources.AcgResources.ID_STATUS,                           
            CommonResources.AcgResources.ID_TALKAROUNDDIRECT,                 
            CommonResources.AcgResources.ID_TALKGROUP,                        
            CommonResources.AcgResources.ID_THIRDPARTY,                       
            CommonResources.AcgResources.ID_TMS,                              
            CommonResources.AcgResources.ID_TMSQUERY,                         
            CommonResources.AcgResources.ID_TMSQUICKTEXT,                     
            CommonResources.AcgResources.ID_UNPROGRAMMED,                     
            CommonResources.AcgResources.ID_USER,                             
            CommonResources.AcgResources.ID_VOICEMUTE,                        
            CommonResources.AcgResources.ID_VOLUMESETTONE,                    
            CommonResources.AcgResources.ID_ZONEBANKDOWN,                     
            CommonResources.AcgResources.ID_ZONEBANKUP,                       
            CommonResources.AcgResources.ID_ZONEDOWN,                         
            CommonResources.AcgResources.ID_ZONEUP,                           
            CommonResources.AcgResources.ID_ZONESYSSELECT,                    
            };
        /// <summary>
        /// Values for the 83 programmable features by position. Numbered families are split across
        /// ranges: ID_MS01 to ID_MS04 are 115 to 118, and ID_MS05 to ID_MS13 are 169 to 177.
        /// Likewise, ID_ONETOUCH1 to ID_ONETOUCH4 are 98 to 101, and ID_ONETOUCH5 to ID_ONETOUCH16
        /// are 276 to 287. The value of a numbered entry therefore cannot be computed from its
        /// number; ID_ONETOUCH5, for instance, is 276, not 102.
        /// </summary>
        public static int[] indexRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs = new int[]
        {
           96,
           38,
           37,
           59,
           29,
           150,
           70,
           226,
           224,
           225,
           222,
           223,
           60,
           31,
           135,
           136,
           137,
           134,
           105,
           34,
           61,
           24,
           44,
           25,
           63,
           115,
           116,
           117,
           118,
           169,
           170,
           171,
           172,
           173,
           174,
           175,
           176,
           177,
           58,
           98,
           99,
           100,
           101,
           276,
           277,
           278,
           279,
           280,
           281,
           282,
           283,
           284,
           285,
           286,
           287,
           90,
           32,
           109,
           110,
           85,
           207,
           62,
           153,
           33,
           81,
           36,
           158,
           43,
           26,
           113,
           228,
           161,
           221,
           160,
           35,
           162,
           156,
           41,
           214,
           149,
           67,
           66,
           30,
        };
        /// <summary>
        /// Key names for the 83 programmable features in display order. "ID_DIRECTHILO_1" here and
        /// "ID_DIRECTHILO" in the non-programmable feature list are different strings, yet both
        /// pair with 224, so comparing keys across lists by text misses entries that share a value.
        /// "ID_UNPROGRAMMED" at position 74 pairs with 35, the same value it has in that other
        /// list.
        /// </summary>
        public static string[] idRadErgoCfgSignalIndependentProductIndependentProgrammableButtonFeature_A19758LovStrs = new string[]
        {
           "ID_AIRHORN_1",
           "ID_BLANK",
           "ID_CALLALERT",
           "ID_CALLRESPONSE",
           "ID_CHANSUBSELECT",
           "ID_CHANNELANNOUNCEMENT",
           "ID_DIM",
           "ID_DIRECTEXTRADIO",
           "ID_DIRECTHILO_1",
           "ID_DIRECTMANUAL",
           "ID_DIRECTWAIL",
           "ID_DIRECTYELP",
           "ID_DYNAMICPRIORITY",
           "ID_EMERGENCY",
           "ID_GUNLOCK1",
           "ID_GUNLOCK2",
           "ID_GUNLOCK3",
           "ID_GUNLOCKALL",
           "ID_IP",
           "ID_KEYPADDIGIT",
           "ID_KEYPADLOCK",
           "ID_LIGHT",
           "ID_MESSAGE",
           "ID_MONITOR",
           "ID_MPL",
           "ID_MS01",
           "ID_MS02",
           "ID_MS03",
           "ID_MS04",
           "ID_MS05",
           "ID_MS06",
           "ID_MS07",
           "ID_MS08",
           "ID_MS09",
           "ID_MS10",
           "ID_MS11",
           "ID_MS12",
           "ID_MS13",
           "ID_NUISANCEDELETE",
           "ID_ONETOUCH1",
           "ID_ONETOUCH2",
           "ID_ONETOUCH3",
           "ID_ONETOUCH4",
           "ID_ONETOUCH5",
           "ID_ONETOUCH6",
           "ID_ONETOUCH7",
           "ID_ONETOUCH8",
           "ID_ONETOUCH9",
           "ID_ONETOUCH10",
           "ID_ONETOUCH11",
           "ID_ONETOUCH12",
           "ID_ONETOUCH13",
           "ID_ONETOUCH14",
           "ID_ONETOUCH15",
           "ID_ONETOUCH16",
           "ID_PA",
           "ID_PHONE",
           "ID_RAB1",
           "ID_RAB2",
           "ID_REKEYREQUEST",
           "ID_RELAYPATTERN",
           "ID_REPROGRAMREQUEST",
           "ID_RTT",
           "ID_SCAN_1",
           "ID_SECURECLEARMODE",
           "ID_SELECTCALL",
           "ID_SPKR",
           "ID_STATUS",
           "ID_TALKAROUNDDIRECT",
           "ID_TALKGROUP",
           "ID_THIRDPARTY",
           "ID_TMS",
           "ID_TMSQUERY",
           "ID_TMSQUICKTEXT",
           "ID_UNPROGRAMMED",
           "ID_USER",
           "ID_VOICEMUTE",
           "ID_VOLUMESETTONE",
           "ID_ZONEBANKDOWN",
           "ID_ZONEBANKUP",
           "ID_ZONEDOWN",
           "ID_ZONEUP",
           "ID_ZONESYSSELECT",
        };
    }
}
