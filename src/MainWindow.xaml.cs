/*
 * Runs a minute countdown. The start button reads minutes from a combo box, and a one-second
 * DispatcherTimer decrements the remaining seconds and redraws the text. At zero, the timer plays
 * the sound named in the settings. Window position and font come from user settings at startup,
 * and on close the position is written back and all settings are saved.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

// TimerApp.Properties.Settings.Default は、設定ファイルから値を読み込む。
// 別のファイルで、settings　ファイルを作っておく。
// 値を更新したい場合は、SettingsWindow.xaml.cs の SettingsWindow クラスを使用する。

namespace TimerApp {
    public partial class MainWindow : Window
    {
        private DispatcherTimer _timer;
        private int _remainingTime;

        public MainWindow()
        {
            InitializeComponent();

            Left = TimerApp.Properties.Settings.Default.Left;
            Top = TimerApp.Properties.Settings.Default.Top;
            // The font is read only here, so a font chosen in the settings dialog appears on the
            // next launch.
            CountdownText.FontFamily = new FontFamily(TimerApp.Properties.Settings.Default.FontFamily);
            CountdownText.FontSize = TimerApp.Properties.Settings.Default.FontSize;

            _timer = new DispatcherTimer();
            _timer.Interval = TimeSpan.FromSeconds(1);
            _timer.Tick += Timer_Tick;
        }

        private void StartButton_Click(object sender, RoutedEventArgs e)
        {
            if ( TimeComboBox.SelectedItem is ComboBoxItem selectedItem && int.TryParse(selectedItem.Content.ToString(), out int minutes))
            {
                _remainingTime = minutes * 60; // minutes to seconds
                // The format drops hours, so 90 minutes (5400 s) would display as 30:00.
                CountdownText.Text = TimeSpan.FromSeconds(_remainingTime).ToString(@"mm\:ss");
                _timer.Start();
            }
            else
            {
                MessageBox.Show("有効な時間を選択してください。", "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            _timer.Stop();
            CountdownText.Text = "00:00";
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Example: 1 minute gives 60. Sixty ticks bring the display to 00:00, and the sound
            // plays on the sixty-first tick, about 61 seconds after Start.
            if (_remainingTime > 0)
            {
                _remainingTime--;
                CountdownText.Text = TimeSpan.FromSeconds(_remainingTime).ToString(@"mm\:ss");
                return;
            }
            _timer.Stop();

            // The stored value is a file name without extension, so Bonsho03-1(High) becomes
            // Bonsho03-1(High).mp3. It is read at every finish, so a sound change takes effect at
            // once.
            string filePath = Properties.Settings.Default.Sound + ".mp3";
            mediaElement.Source = new Uri(filePath, UriKind.RelativeOrAbsolute);
            mediaElement.Play();
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e) {
            // 設定ウィンドウを表示
            SettingsWindow settingsWindow = new SettingsWindow(new TextBox()); // model dialog用のダミーテキストボックス
            settingsWindow.ShowDialog(); // モダルウィンドウとして表示
        }

        private void Information_Click(object sender, RoutedEventArgs e) {
            // オブジェクトを作成
            InformationWindow informationWindow = new InformationWindow();

            // 表示
            informationWindow.ShowDialog();
        }

        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
            // ウィンドウが閉じられた時点の位置を保存
            TimerApp.Properties.Settings.Default.Left = Left;
            TimerApp.Properties.Settings.Default.Top = Top;
            // Save also persists the font and sound values the settings dialog wrote, since that
            // dialog does not save them itself.
            TimerApp.Properties.Settings.Default.Save(); // 設定を保存
        }

        private void VersionInfoButton_Click(object sender, RoutedEventArgs e) {
            AboutWindow aboutWindow = new AboutWindow();
            aboutWindow.Owner = this;   // オーナーを設定
            aboutWindow.ShowDialog();   // モーダルウィンドウとして表示
        }

    }

}
