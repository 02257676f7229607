using System;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

namespace TimerApp
{
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();

            // 現在のアセンブリ情報を取得
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName asmName = asm.GetName();

            // バージョン情報を取得
            Version version = asmName.Version;

            // コンソールに出力
            Console.WriteLine("アセンブリ名: " + asmName.Name);
            Console.WriteLine("バージョン: " + version.ToString());

            // バージョンをTextBlockに設定
            textVersion.Text = version.ToString();

            // 各アトリビュートを取得
            foreach (var attr in asm.GetCustomAttributes(false)) {
                var titleAttr   = attr as AssemblyTitleAttribute;
                if (titleAttr   != null) {
                    Console.WriteLine("タイトル: " + titleAttr.Title);
                    // The app name shown is the assembly's own name, not the title, and it is set
                    // only when a title attribute exists.
                    textAppName.Text = asmName.Name;
                }

                var descriptionAttr = attr as AssemblyDescriptionAttribute;
                if (descriptionAttr != null) {
                    textDescription.Text = descriptionAttr.Description;
                }


                var companyAttr = attr as AssemblyCompanyAttribute;
                if (companyAttr != null) {
                    textCompanyName.Text = companyAttr.Company;
                }


                var productAttr = attr as AssemblyProductAttribute;
                if (productAttr != null) {
                    // The product is only logged; no text block shows it.
                    Console.WriteLine("製品: " + productAttr.Product);
                }

                var copyrightAttr = attr as AssemblyCopyrightAttribute;
                if (copyrightAttr != null) {
                    textAuthor.Text = copyrightAttr.Copyright;
                }
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e) {
            // Closing returns control to the ShowDialog call in the main window.
            this.Close();
        }

    }
}
