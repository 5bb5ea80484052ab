/*
 * Maps a folder path to the visibility of an error indicator: Visible when
 * SiCFolderPathValidationHelper rejects it, and Hidden, which keeps its layout space, when valid.
 * It converts one way only, and being a markup extension that returns itself, it can be used
 * inline in XAML without a resource entry.
 */
using SiControls.Manager;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace SiConfiguration.Validation
{
    class SiCFolderPathValidationToVisibilityConverter : MarkupExtension, IValueConverter
    {
        #region Public methods

        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            string path = value as string;
            Visibility ret = Visibility.Visible;

            if (SiCFolderPathValidationHelper.IsFolderPathValid(path))
            {
                ret = Visibility.Hidden;
            }
            return ret;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }

}
