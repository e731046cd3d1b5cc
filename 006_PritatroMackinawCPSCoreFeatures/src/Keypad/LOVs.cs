// This file contains the Keypad feature's Enum value and corresponding string values of the LOVs as strings and
// its length and Enum Id and corresponding string ids as strings.
// 

using Common;
using System;
using System.
            Collections.
            Generic;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    /// <summary>
    /// Lookup tables for the keypad's two list fields. Each field has three parallel arrays:
    /// localized display strings, the numeric codes stored for each choice, and the resource ID
    /// names. Entries are matched by position, so an edit to one array must be repeated at the same
    /// position in the other two. The three BCO arrays each hold 12 entries, and the three button
    /// feature arrays each hold 28.
    /// </summary>
    public static class LOVs
    {
         // RadErgCtrlKeypadGeneralKeypadBCO_A41070

       public static string[] RadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs =
      {
          AcgResources.ID_KEYPADBUTTONZERO,
          AcgResources.ID_KEYPADBUTTONONE,
          AcgResources.ID_KEYPADBUTTONTWO,
          AcgResources.ID_KEYPADBUTTONTHREE,
          AcgResources.ID_KEYPADBUTTONFOUR,
          AcgResources.ID_KEYPADBUTTONFIVE,
          AcgResources.ID_KEYPADBUTTONSIX,
          AcgResources.ID_KEYPADBUTTONSEVEN,
          AcgResources.ID_KEYPADBUTTONEIGHT,
          AcgResources.ID_KEYPADBUTTONNINE,
          AcgResources.ID_KEYPADBUTTONSTAR,
          AcgResources.ID_KEYPADBUTTONPOUND,
      };

       /// <summary>
       /// BCO codes run consecutively from 0x30, so the button at position i has code 0x30 + i; for
       /// example, STAR at position 10 is 0x3A and POUND at position 11 is 0x3B.
       /// </summary>
       public static int[] indexRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs = 
           {            
                0x30,
                0x31,
                0x32,
                0x33,
                0x34,
                0x35,
                0x36,
                0x37,
                0x38,
                0x39,
                0x3A,
                0x3B,
                
           };

       /// <summary>
       /// Resource key names in the same order as the BCO display strings above, ending with POUND
       /// at position 11.
       /// </summary>
       public static string[] idRadErgCtrlKeypadGeneralKeypadBCO_A41070LovStrs =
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
                "ID_KEYPADBUTTONPOUND"
       }; 
     

        // RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071

       public static string[] RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs =
       {
          AcgResources.ID_AIRHORN_1,
          AcgResources.ID_DIRECTEXTRADIO,
          AcgResources.ID_DIRECTHILO_1,
          AcgResources.ID_DIRECTMANUAL,
          AcgResources.ID_DIRECTWAIL,
          AcgResources.ID_DIRECTYELP,
          AcgResources.ID_GUNLOCK1,
          AcgResources.ID_GUNLOCK2,
          AcgResources.ID_GUNLOCK3,
          AcgResources.ID_GUNLOCKALL,
          AcgResources.ID_KEYPADDIGIT,
          AcgResources.ID_MS01,
          AcgResources.ID_MS02,
          AcgResources.ID_MS03,
          AcgResources.ID_MS04,
          AcgResources.ID_MS05,
          AcgResources.ID_MS06,
          AcgResources.ID_MS07,
          AcgResources.ID_MS08,
          AcgResources.ID_MS09,
          AcgResources.ID_MS10,
          AcgResources.ID_MS11,
          AcgResources.ID_MS12,
          AcgResources.ID_MS13,
          AcgResources.ID_PA,
          AcgResources.ID_RELAYPATTERN,
          AcgResources.ID_THIRDPARTY,
          AcgResources.ID_BLANK,
          
      };

       /// <summary>
       /// These feature codes are the decimal values tested in KeypadConstraints: PA is 0x5A = 90,
       /// Relay Pattern is 0xCF = 207, the gunlocks are 0x86 to 0x89 = 134 to 137, and Airhorn 1 is
       /// 0x60 = 96. The order follows the display strings, not the numeric value, so the array is
       /// not sorted, and a code is found by the position of its label.
       /// </summary>
       public static int[] indexRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs = 
           {            
                0x60,
		        0xE2,
		        0xE0,
		        0xE1,
		        0xDE,
		        0xDF,
		        0x87,
		        0x88,
		        0x89,
		        0x86,
		        0x22,
		        0x73,
		        0x74,
		        0x75,
		        0x76,
		        0xA9,
		        0xAA,
		        0xAB,
		        0xAC,
		        0xAD,
		        0xAE,
		        0xAF,
		        0xB0,
		        0xB1,
		        0x5A,
		        0xCF,
		        0xE4,
		        0x26, 
                
           };

       /// <summary>
       /// Key names in the same order as the feature display strings, so position 25 gives
       /// ID_RELAYPATTERN, which matches code 0xCF at position 25 of the codes array.
       /// </summary>
       public static string[] idRadErgCtrlKeypadGeneralKeypadButtonFeature_A41071LovStrs =
       {
          "ID_AIRHORN_1",
          "ID_DIRECTEXTRADIO",
          "ID_DIRECTHILO_1",
          "ID_DIRECTMANUAL",
          "ID_DIRECTWAIL",
          "ID_DIRECTYELP",
          "ID_GUNLOCK1",
          "ID_GUNLOCK2",
          "ID_GUNLOCK3",
          "ID_GUNLOCKALL",
          "ID_KEYPADDIGIT",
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
          "ID_PA",
          "ID_RELAYPATTERN",
          "ID_THIRDPARTY",
          "ID_BLANK",
          
       }; 
     
    }
}
