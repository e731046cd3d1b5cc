using System;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using CommonResources;

using SeldeTro;

 
 namespace ConstraintHelper
{
     /// <summary>
     /// Maps a sparse set of stored integer codes to localized labels by position, so dbValue and
     /// resIds must be parallel arrays of equal length.
     /// </summary>
     public class SparseConverter : IValueConverter
   {
     
       private int[] dbValue;
       private string[] uiValue;
       private string[] resIds;

       /// <summary>
       /// Initializes a new instance of the <see cref="SparseConverter"/> class.
       /// </summary>
       /// <param name="DBvalue">The database value.</param>
       /// <param name="ResIds">The resourceIds of value.</param>
       public SparseConverter( int[] DBvalue, string[] ResIds)
       {
           dbValue = DBvalue;
           resIds = ResIds;
           // Labels are sized from ResIds but filled from DBvalue, so a longer DBvalue throws
           // IndexOutOfRangeException and a shorter one leaves trailing labels null.
           uiValue = new string[ResIds.Length];
           for (int i = 0; i < DBvalue.Length; i++)
           {
               uiValue[i] = AcgResources.ResourceManager.GetString(resIds[i], AcgResources.Culture);
               if (uiValue[i] == null)
               {
                   // A missing resource falls back to the resource id itself, so the label list
                   // holds no null for any filled entry.
                   uiValue[i] = resIds[i];

               }
           }
       }



       /// <summary>
       /// Convert the Database value into UI value
       /// </summary>
       /// <param name="value"></param>
       /// <param name="targetType"></param>
       /// <param name="parameter"></param>
       /// <param name="culture"></param>
       /// <returns>string</returns>
       /// <exception cref="ArgumentException">Throws ArgumentException if the database value is out of lov range</exception>
       public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

           int val;
       
               // The unboxing cast accepts only a boxed int; a null value or any other numeric
               // type throws before the range check.
               val = (int)value;
        
           if (Array.IndexOf<int>(dbValue, val) != -1)
           {
               // With no culture the labels cached at construction are used; otherwise the
               // resource is looked up again in the given culture, and an id with no resource
               // (such as "5.00") is shown as its cached label.
               if (culture == null)
               {
                   return uiValue[Array.IndexOf<int>(dbValue, val)];
               }
               else
               {
                   return AcgResources.ResourceManager.GetString(resIds[Array.IndexOf<int>(dbValue, val)], culture) ?? uiValue[Array.IndexOf<int>(dbValue, val)];
               }
           }
           else
           {
               throw new ArgumentException(AcgResources.ID_THEVALUEOUTOFLOVRANGE);
           }
         

        }
        /// <summary>
        /// Convert the UI value to corresponding Database value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>integer</returns>
        /// <exception cref="ArgumentException">Throws ArgumentException if the UI value is out of lov range</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            

                string upperbound = (string)value;
                // The advanced privacy label is read as the software label when it is not itself
                // one of the known labels, so both map to the same code.
                if (Array.IndexOf<string>(uiValue, upperbound.Trim()) == -1 && upperbound.Trim().Equals(AppResources.ID_ADVANCEDDIGITALPRIVACY))
                {
                    upperbound= AcgResources.ID_SOFTWARE;
                }
                // Matching is on the trimmed text and is case-sensitive; for duplicate labels the
                // first code wins.
                if (Array.IndexOf<string>(uiValue, upperbound.Trim()) != -1)
                {
                    return dbValue[Array.IndexOf<string>(uiValue, upperbound.Trim())];
                }
                else
                {
                    throw new ArgumentException(AcgResources.ID_THESTRINGOUTOFLOVRANGE);
                }
           
        }


    }
}
