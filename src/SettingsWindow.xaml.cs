/*
 * Edits the font and sound settings. The constructor preselects the stored values, and Apply
 * copies each valid choice into the shared settings object and onto the supplied text box, then
 * closes. Values are only kept in memory here; they reach disk when the main window saves on
 * close.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;

namespace TimerApp {
    public partial class SettingsWindow : Window
    {
        private readonly TextBox _textBox;

        public SettingsWindow(TextBox textBox)
        {
            InitializeComponent();
            _textBox = textBox;

            FontFamilyComboBox.SelectedValue = TimerApp.Properties.Settings.Default.FontFamily;

            // The font size goes in as text and is parsed back with TryParse on Apply.
            FontSizeComboBox.Text = TimerApp.Properties.Settings.Default.FontSize.ToString();

            SoundComboBox.ItemsSource =  new ObservableCollection<SoundOption>
            {
                new SoundOption { DisplayName = "梵鐘01", Value = "Bonsho03-1(High)"},
                new SoundOption { DisplayName = "梵鐘02", Value = "Bonsho03-2(Low)"},
                new SoundOption { DisplayName = "梵鐘03", Value = "Bonsho03-3(Far-High)"},
                new SoundOption { DisplayName = "梵鐘04", Value = "Bonsho03-4(Far-Low)"}
            };
            SoundComboBox.SelectedValue = TimerApp.Properties.Settings.Default.Sound;
            SoundComboBox.InvalidateVisual();   // 表示の再描画を要求

        }
        private void ApplyButton_Click(object sender, RoutedEventArgs e)
        {
            if (FontFamilyComboBox.SelectedItem != null)
            {
                // The font passes through a FontFamily object, and its string form is what gets
                // stored.
                _textBox.FontFamily = new FontFamily(FontFamilyComboBox.SelectedValue.ToString());
                TimerApp.Properties.Settings.Default.FontFamily = _textBox.FontFamily.ToString();   // フォントの保存,insert
            }
            // A non-numeric size is ignored, and the previous size stays stored.
            if (double.TryParse(FontSizeComboBox.Text, out double fontSize))
            {
                _textBox.FontSize = fontSize;
                TimerApp.Properties.Settings.Default.FontSize = fontSize; // フォントサイズの保存
            }
            if (SoundComboBox.SelectedItem != null)
            {
                TimerApp.Properties.Settings.Default.Sound = SoundComboBox.SelectedValue.ToString();   // サウンドの保存
            }

            Close();
        }

    }


    public class SoundOption
    {
        public string DisplayName { get; set; }
        /// <summary>
        /// This is the base file name without extension; MainWindow appends .mp3 before playing.
        /// </summary>
        public string Value { get; set; } // ファイル名を格納
    }
}
