using pHixLink.Resources.Generic;
using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Data;
using pHixLink.Base;

namespace pHixLink.Resources
{
    /// <summary>
    /// XAML converter returning localised text for the resource key passed as converter parameter.
    /// </summary>
    class LanguageLookup : IValueConverter
    {
        #region String lookup - Language / Globalization & Localization

        /// <summary>
        /// The current Application Resource and Strings relative to the current Language Object.
        /// 
        /// </summary>
        #region globalResourceTag: Change kind of Resource

        public static String GetString(String globalResourceTag)
        {
            // Uses the application's UI culture rather than the thread culture.
            return GetString(globalResourceTag, App.UICultureInfo);
        }

        public static String GetString(String globalResourceTag, CultureInfo culture)
        {
            try
            {
                String loadEnumString = null;

                // loadEnumString is always null here, so the resource manager lookup is the only
                // path taken.
                if (String.IsNullOrEmpty(loadEnumString))
                {


                    // ResourceManager.GetString returns null for an unknown key rather than
                    // throwing, so a missing key yields null, not the fallback text.
                    return Strings.ResourceManager.GetString(globalResourceTag, culture);
                }
                else
                {

                    return loadEnumString;
                }
            }
            catch (Exception ex)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, typeof(OEM).ToString(), "GetString()", "Fail to find:\"" + globalResourceTag + "\"", ex);

                // Fallback text with a suffix so lookup failures are visible on screen.
                return Strings.Global_UnknownType + "[001]";
            }
        }
        #endregion
        #endregion

        #region XAML Converter - Call from XAML Dynamic Strings
        /// <summary>
        /// Convert: Is executed when reading from the source to the target.
        /// </summary>
        /// <param name="value">System.ArgumentNullException: Object of the source.</param>
        /// <param name="targetType">Object converted is need.</param>
        /// <param name="parameter">Resource parameter value(="Resources.XAML_Strings.Irrigation")</param>
        /// <param name="culture"></param>
        /// <returns>returns the string with the value.</returns>
        public Object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null or non-string parameter gives an empty string; the bound value itself is
                // ignored.
                if (parameter == null)
                    return String.Empty;

                if (parameter is string)
                    return GetString((string)parameter, culture);

                return String.Empty;
            }
            catch (Exception ex)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "Convert()", "Fail on:\"" + parameter?.ToString() + "\"", ex);
                return Strings.Global_UnknownType + "[001]";
            }
        }

        /// <summary>
        /// ConvertBack: Is execueted when need to read the change from the target back to the source.
        /// </summary>
        /// <param name="value">Source Object - Resource</param>
        /// <param name="targetType">Target CultureType</param>
        /// <param name="parameter">Resource parameter</param>
        /// <param name="culture">Target CultureType</param>
        /// <returns></returns>
        public Object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Reverse conversion is not supported; the thrown exception is caught, logged and
            // answered with the fallback text instead of reaching the binding.
            try
            {
                throw new NotSupportedException();
            }
            catch (Exception ex)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "ConvertBack()", "Fail on:\"" + parameter?.ToString() + "\"", ex);
                return Strings.Global_UnknownType + "[001]";
            }
        }
        #endregion
    }
}
