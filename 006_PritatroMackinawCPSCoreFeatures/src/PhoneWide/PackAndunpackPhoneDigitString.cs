using CommonResources;
using System;
using System.Globalization;
using System.Windows.Data;


namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The convertors that have been defined for this section are grouped through this class.
    /// </summary>
    public sealed class PackAndunpackPhoneDigitString : IValueConverter
    {


        /// <summary>
        /// Turns the stored packed digit string into the form shown to the user, for example "1AB2"
        /// becomes "1*#2".
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
                                      
            string unpackedValue = "";


            // Convert the incoming value to a string if no null.
            if (value != null)
            {
                unpackedValue = value.ToString().ToUpper();
            }
            
            // A value starting with F is shown as an empty code, so "F123" gives "", whatever
            // follows the F.
            if (unpackedValue.StartsWith("F"))
            {
               unpackedValue="";
               return unpackedValue;
             } 

            
            // The maximum number is 4 and will truncated if the packed stream has a greater length.
            if (unpackedValue.Length > 4)
            {
                // Truncation happens before the digit mapping and the scan, so at most four
                // characters are ever checked or returned.
                unpackedValue = unpackedValue.Substring(0, 4);
            }
            
            // According to the 5321 Ref booklet, it is derived as follows :
            //    The paks A,B,C are translated to asteriks, hash, P respectively. The rest
            //    of them remains the same.
            // A -> *
            // B -> #
            // C -> P
            
            unpackedValue = unpackedValue.Replace('A','*');
            // Each Replace works on a different character and none produces a character that a
            // later Replace looks for, so the order of the three calls does not change the result.
            unpackedValue = unpackedValue.Replace('B','#');
            unpackedValue = unpackedValue.Replace('C','P');
                       
            
            // Loop through the string valid characters are 0-9, *,# and the pause P.
            // If any invalid caharacter is found assume that all the characters after 
            // it are invalid and truncate also the invalid one as well.
            for(int index = 0;index < unpackedValue.Length ;index++)
            {
                if (unpackedValue[index]!='0'&& 
                    unpackedValue[index]!='1'&& 
                    unpackedValue[index]!='2'&& 
                    unpackedValue[index]!='3'&& 
                    unpackedValue[index]!='4'&& 
                    unpackedValue[index]!='5'&& 
                    unpackedValue[index]!='6'&& 
                    unpackedValue[index]!='7'&& 
                    unpackedValue[index]!='8'&& 
                    unpackedValue[index]!='9'&&
                    unpackedValue[index]!='*'&&
                    unpackedValue[index]!='#'&&
                    unpackedValue[index]!='P')
                {
				    // Keeps only the characters before the first invalid one, so "12X4" gives
				    // "12", and an invalid first character gives "".
				    unpackedValue=unpackedValue.Substring(0,index);
				    break;
				}
			}
            
            return unpackedValue;
        }
        
        /// <summary>
        /// Turns the displayed code back into the packed form, the reverse of Convert. Input is
        /// upper-cased first, so a lower-case p is also taken as a pause.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            string unpackedValue = "";
      
            if (value != null)
            {
                unpackedValue = value.ToString().ToUpper();
            }
            
            // An empty entry, including a null value, is stored as the resource ID_F instead of an
            // empty string.
            if (unpackedValue == "")
            {
            unpackedValue = AcgResources.ID_F;
            return unpackedValue;
            }

            // An entry longer than four characters is cut to four before mapping, so "12345" is
            // stored as "1234".
            if (unpackedValue.Length > 4)
            {
                unpackedValue = unpackedValue.Substring(0, 4);
            }

            // According to the 5321 Ref booklet, it is derived as follows :
            // The asteriks,hash,p are translated to A,B,C respectively. The rest of them remains
            // the same.
            // * -> A
            // # -> B
            // P -> C

            unpackedValue = unpackedValue.Replace('*','A');
            // The characters written here (A, B, C) are not among those replaced, so no character
            // is translated twice.
            unpackedValue = unpackedValue.Replace('#','B');
            unpackedValue = unpackedValue.Replace('P','C');

            // Loop through the string valid characters are 0-9, A,B and C.
            // If any invalid caharacter is found assume that all the characters after 
            // it are invalid and truncate also the invalid one as well.
            for(int index = 0;index < unpackedValue.Length ;index++)
            {
                if (unpackedValue[index]!='0'&& 
                    unpackedValue[index]!='1'&& 
                    unpackedValue[index]!='2'&& 
                    unpackedValue[index]!='3'&& 
                    unpackedValue[index]!='4'&& 
                    unpackedValue[index]!='5'&& 
                    unpackedValue[index]!='6'&& 
                    unpackedValue[index]!='7'&& 
                    unpackedValue[index]!='8'&& 
                    unpackedValue[index]!='9'&&
                    unpackedValue[index]!='A'&&
                    unpackedValue[index]!='B'&&
                    unpackedValue[index]!='C')
                {
				    // Drops the first invalid character and everything after it, so "1*Z#" gives
				    // "1A".
				    unpackedValue=unpackedValue.Substring(0,index);
				    break;
				}
			}

            return unpackedValue;
        }
                

    }
}
