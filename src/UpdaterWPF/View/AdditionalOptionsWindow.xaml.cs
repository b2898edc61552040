/*
 * Dialog for five extra client settings: three toggles, a window-frame mode and a weapon-glow
 * mode. The constructor localizes the labels and builds the two combo lists, then shows the saved
 * values from the application settings. On Save it asks AdditionalOptionsService whether the
 * needed source files and client system folders exist and warns if they do not. Only after those
 * checks pass does it store the choices in the settings and apply them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

using Updater.Localization;
using Updater.Properties;
using Updater.UtillsClasses;

namespace UpdaterWPF.View
{
    public partial class AdditionalOptionsWindow : Window
    {
        private readonly Languages _lang;
        private readonly string _savePath;
        private readonly Updater.DataContractModels.UpdateConfig _config;

        /// <summary>
        /// The positions in these lists are the stored mode numbers, so every language must keep
        /// the same order and length.
        /// </summary>
        private List<string> _frameItems;
        private List<string> _glowItems;

        public AdditionalOptionsWindow(Languages lang, string savePath, Updater.DataContractModels.UpdateConfig config)
        {
            _lang = lang;
            _savePath = savePath;
            _config = config;

            InitializeComponent();
            // Must run before the ItemsSource lines, because this is where the two lists are
            // created.
            ApplyLanguage();

            frameCombo.ItemsSource = _frameItems;
            glowCombo.ItemsSource = _glowItems;

            // Runs last, because it clamps the saved indexes against the counts of the lists built
            // above.
            LoadSettings();
        }

        private void ApplyLanguage()
        {
            switch (_lang)
            {
                // Russian only builds the lists and leaves the XAML texts as they are.
                case Languages.Rus:
                    _frameItems = new List<string> { "С рамкой", "Без рамки" };
                    _glowItems = new List<string> { "Стандартное свечение", "Разноцветное свечение", "Свечение отключено" };
                    break;
                case Languages.Ukr:
                    TitleText.Text = "Додаткові опції";
                    AgpTitle.Text = "Помилка AGP"; AgpSub.Text = "Виправлення помилки AGP";
                    ActiveTitle.Text = "Завжди активне вікно"; ActiveSub.Text = "Вікно L2 буде завжди активним";
                    SoulshotTitle.Text = "Відключити ефект маг сосок"; SoulshotSub.Text = "Відключення підвищує FPS гри";
                    FrameTitle.Text = "Керування вікном"; FrameSub.Text = "Відображення рамки вікна";
                    GlowTitle.Text = "Свічення зброї"; GlowSub.Text = "Вибір свічення зброї";
                    SaveButton.Content = "Зберегти"; CancelButton.Content = "Скасувати";
                    _frameItems = new List<string> { "З рамкою", "Без рамки" };
                    _glowItems = new List<string> { "Стандартне свічення", "Різнокольорове свічення", "Свічення відключено" };
                    break;
                case Languages.Esp:
                    TitleText.Text = "Opciones adicionales";
                    AgpTitle.Text = "Error AGP"; AgpSub.Text = "Corrección del error AGP";
                    ActiveTitle.Text = "Ventana siempre activa"; ActiveSub.Text = "La ventana L2 estará siempre activa";
                    SoulshotTitle.Text = "Desactivar efecto de soulshots"; SoulshotSub.Text = "Desactivarlo aumenta los FPS del juego";
                    FrameTitle.Text = "Control de ventana"; FrameSub.Text = "Mostrar marco de la ventana";
                    GlowTitle.Text = "Brillo del arma"; GlowSub.Text = "Elegir brillo del arma";
                    SaveButton.Content = "Guardar"; CancelButton.Content = "Cancelar";
                    _frameItems = new List<string> { "Con marco", "Sin marco" };
                    _glowItems = new List<string> { "Brillo estándar", "Brillo multicolor", "Brillo desactivado" };
                    break;
                case Languages.Por:
                    TitleText.Text = "Opções adicionais";
                    AgpTitle.Text = "Erro AGP"; AgpSub.Text = "Correção do erro AGP";
                    ActiveTitle.Text = "Janela sempre ativa"; ActiveSub.Text = "A janela L2 estará sempre ativa";
                    SoulshotTitle.Text = "Desativar efeito de soulshots"; SoulshotSub.Text = "Desativar aumenta o FPS do jogo";
                    FrameTitle.Text = "Controle da janela"; FrameSub.Text = "Exibição da moldura da janela";
                    GlowTitle.Text = "Brilho da arma"; GlowSub.Text = "Escolher brilho da arma";
                    SaveButton.Content = "Salvar"; CancelButton.Content = "Cancelar";
                    _frameItems = new List<string> { "Com moldura", "Sem moldura" };
                    _glowItems = new List<string> { "Brilho padrão", "Brilho multicolorido", "Brilho desativado" };
                    break;
                // Any language without its own case, English included, gets the English texts.
                default:
                    TitleText.Text = "Additional options";
                    AgpTitle.Text = "AGP error"; AgpSub.Text = "Fix the AGP error";
                    ActiveTitle.Text = "Always active window"; ActiveSub.Text = "The L2 window will always be active";
                    SoulshotTitle.Text = "Disable soulshot effect"; SoulshotSub.Text = "Disabling increases game FPS";
                    FrameTitle.Text = "Window control"; FrameSub.Text = "Window frame display";
                    GlowTitle.Text = "Weapon glow"; GlowSub.Text = "Choose weapon glow";
                    SaveButton.Content = "Save"; CancelButton.Content = "Cancel";
                    _frameItems = new List<string> { "With frame", "Frameless" };
                    _glowItems = new List<string> { "Standard glow", "Multicolor glow", "No glow" };
                    break;
            }
        }

        private void LoadSettings()
        {
            AgpCheck.IsChecked = Settings.Default.AgpFix;
            ActiveWindowCheck.IsChecked = Settings.Default.AlwaysActiveWindow;
            SoulshotCheck.IsChecked = Settings.Default.DisableSoulshotEffect;
            // A saved mode of 5 with two frame items gives Min(Max(5,0),1) = 1. A saved -1 gives
            // 0.
            frameCombo.SelectedIndex = ClampIndex(Settings.Default.WindowFrameMode, 0, _frameItems.Count - 1);
            glowCombo.SelectedIndex = ClampIndex(Settings.Default.WeaponGlowMode, 0, _glowItems.Count - 1);
        }

        /// <summary>
        /// Works only when min &lt;= max. Otherwise the result is max.
        /// </summary>
        private static int ClampIndex(int value, int min, int max)
        {
            return Math.Min(Math.Max(value, min), max);
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            var agp = AgpCheck.IsChecked == true;
            var alwaysActive = ActiveWindowCheck.IsChecked == true;
            var disableSoulshot = SoulshotCheck.IsChecked == true;
            var frameMode = frameCombo.SelectedIndex;
            var glowMode = glowCombo.SelectedIndex;

            // Works from the values currently on screen, not the saved settings. A null result
            // means no source file is missing.
            var missingSource = AdditionalOptionsService.GetMissingSource(_savePath, _config, agp, alwaysActive, disableSoulshot, frameMode, glowMode);
            // Checked only when no source is missing; when one is missing, the next block's
            // message takes over.
            if (missingSource == null && !AdditionalOptionsService.HasAnySystemFolder(_savePath, _config))
            {
                // Each LocString gets one text per language, in the order Russian, English,
                // Ukrainian, Spanish, Portuguese.
                MessageBox.Show(new LocString(
                    "Не найдены папки клиента (system).\n\nСначала необходимо выполнить полную проверку игры.",
                    "Client folders (system) not found.\n\nPlease run the full game check first.",
                    "Не знайдено папки клієнта (system).\n\nСпочатку необхідно виконати повну перевірку гри.",
                    "No se encontraron las carpetas del cliente (system).\n\nPrimero debe realizar la comprobación completa del juego.",
                    "Pastas do cliente (system) não encontradas.\n\nPrimeiro é necessário realizar a verificação completa do jogo.").GetLocStr,
                    new LocString("Дополнительные опции", "Additional options", "Додаткові опції", "Opciones adicionales", "Opções adicionais").GetLocStr,
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The missing path is built into every language's message.
            if (missingSource != null)
            {
                MessageBox.Show(new LocString(
                    "Не найден файл дополнительных настроек:\n" + missingSource + "\n\nСначала необходимо выполнить полную проверку игры.",
                    "Additional config file not found:\n" + missingSource + "\n\nPlease run the full game check first.",
                    "Не знайдено файл додаткових налаштувань:\n" + missingSource + "\n\nСпочатку необхідно виконати повну перевірку гри.",
                    "Archivo de configuración adicional no encontrado:\n" + missingSource + "\n\nPrimero debe realizar la comprobación completa del juego.",
                    "Arquivo de configuração adicional não encontrado:\n" + missingSource + "\n\nPrimeiro é necessário realizar a verificação completa do jogo.").GetLocStr,
                    new LocString("Дополнительные опции", "Additional options", "Додаткові опції", "Opciones adicionales", "Opções adicionais").GetLocStr,
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Settings are changed and saved only after both checks pass, so a refused save leaves
            // the stored options as they were.
            Settings.Default.AgpFix = agp;
            Settings.Default.AlwaysActiveWindow = alwaysActive;
            Settings.Default.DisableSoulshotEffect = disableSoulshot;
            // SelectedIndex is -1 when nothing is selected, and the clamp turns that into 0. The
            // bounds 1 and 2 match the list sizes.
            Settings.Default.WindowFrameMode = ClampIndex(frameMode, 0, 1);
            Settings.Default.WeaponGlowMode = ClampIndex(glowMode, 0, 2);
            Settings.Default.Save();

            try
            {
                // Apply reads the settings just saved above. A failure is only shown as a message,
                // and the dialog still closes.
                AdditionalOptionsService.Apply(_savePath, _config, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Closes the dialog. Save and Cancel both report true.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel also sets true, so the dialog result cannot tell the two buttons apart.
            DialogResult = true;
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, so other buttons are filtered out.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
