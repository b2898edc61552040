/*
 * Dialog that edits graphics and party-loot options of the client settings file through an
 * OptionModel. The constructor loads the file, fills the combo sources and moves the model's
 * values onto the controls. Any key the file lacked stays an empty string, which disables its
 * control. Save copies the controls back into the model, which rewrites the file.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace UpdaterWPF.View
{
    public partial class OptionWindow : Window
    {
        /// <summary>
        /// Holds the file text and field values for the window's whole life; the constructor loads
        /// it and Save writes it.
        /// </summary>
        OptionModel option = new OptionModel();

        /// <summary>
        /// Entries use the "W*H 32bit" form that OptionModel.GetViewPorts splits on the '*' and the
        /// space.
        /// </summary>
        List<string> ComboResolutionSource = new List<string>{"800*600 32bit",
                                                                "1024*768 32bit",
                                                                "1152*864 32bit",
                                                                "1280*720 32bit",
                                                                "1280*768 32bit",
                                                                "1280*800 32bit",
                                                                "1280*960 32bit",
                                                                "1280*1024 32bit",
                                                                "1360*1024 32bit",
                                                                "1366*768 32bit",
                                                                "1600*768 32bit",
                                                                "1600*900 32bit",
                                                                "1600*1024 32bit",
                                                                "1600*1200 32bit",
                                                                "1680*1050 32bit",
                                                                "1920*1080 32bit",
                                                                "1920*1200 32bit",
                                                                "1920*1440 32bit",
                                                                "2048*1536 32bit",
                                                                "2560*1440 32bit",
                                                                "2560*1600 32bit" };

        /// <summary>
        /// The "Hz" suffix is added when a value is shown and removed again by OptionModel before
        /// writing.
        /// </summary>
        List<string> ComboRefreshSource = new List<string> { "60Hz",
                                                                "70Hz",
                                                                "72Hz" ,
                                                                "75Hz",
                                                                "85Hz",
                                                                 "100Hz", 
                                                                "120Hz",
                                                                 "140Hz",
                                                                "144Hz",
                                                                 "150Hz",
                                                                  "170Hz" };

        /// <summary>
        /// The position in this list is the number stored for PartyLooting, so it must match the
        /// English list item for item.
        /// </summary>
        List<string> ComboLutSource = new List<string> {"Нашедшему",
                                                        "Случайно",
                                                        "Случайно(вкл.спойл)",
                                                        "По очереди",
                                                        "По очереди(вкл.спойл)" };

        List<string> ComboLutSourceEng = new List<string> {"Finders Keepers",
                                                        "Random",
                                                        "Random (including spoil)",
                                                        "By turn",
                                                        "By turn (including spoil)" };

        /// <summary>
        /// The index, 0 to 2, is what gets stored for AntiAliasing.
        /// </summary>
        List<string> ComboAliasingSource = new List<string> { "нет",
                                                                "2x",
                                                                "4x"};

        /// <summary>
        /// The XAML button texts are already Russian, so for Russian only the English backdrop is
        /// hidden.
        /// </summary>
        public OptionWindow(bool isRussian, string path)
        {
            InitializeComponent();
            // If loading fails, Save is disabled but the window still opens, with the model fields
            // left empty.
            try
            {
                option.GetOptionData(path);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                SaveButton.IsEnabled = false;
            }
            // The sources must be set before SetDataOnControls, which looks values up through
            // Items.IndexOf.
            resolutionComboBox.ItemsSource = ComboResolutionSource;
            refreshCombo.ItemsSource = ComboRefreshSource;
            alisingCombo.ItemsSource = ComboAliasingSource;

            if (isRussian) {
                rectSettingsENG.Visibility = System.Windows.Visibility.Hidden;
                lutCombo.ItemsSource = ComboLutSource;
            }
            else
            {
                SaveButton.Content = "Save";
                CancelButton.Content = "Cancel";
                lutCombo.ItemsSource = ComboLutSourceEng;
            }
            SetDataOnControls();
        }

        private void SetDataOnControls()
        {
            // Viewports "1920" and "1080" give "1920*1080 32bit", index 15 in the list.
            option.Resolution = option.GamePlayViewportX + "*" + option.GamePlayViewportY + " 32bit";
            // A file value of "60" becomes "60Hz" and matches index 0.
            if (option.RefreshRate != String.Empty) {
                option.RefreshRate = option.RefreshRate + "Hz";
                if (refreshCombo.Items.IndexOf(option.RefreshRate) == -1)
                {
                    // A rate that is not a preset is appended to the backing list before its index
                    // is looked up.
                    ComboRefreshSource.Add(option.RefreshRate);
                    refreshCombo.SelectedIndex = refreshCombo.Items.IndexOf(option.RefreshRate);
                }
                else
                {
                    refreshCombo.SelectedIndex = refreshCombo.Items.IndexOf(option.RefreshRate);
                }
            }
            else {
                refreshCombo.IsEnabled = false;
            }
            
            // Same lookup as for the rate; an unlisted resolution is appended to the list.
            if (resolutionComboBox.Items.IndexOf(option.Resolution) == -1)
            {
                ComboResolutionSource.Add(option.Resolution);
                resolutionComboBox.SelectedIndex = resolutionComboBox.Items.IndexOf(option.Resolution);
            }
            else
            {
                resolutionComboBox.SelectedIndex = resolutionComboBox.Items.IndexOf(option.Resolution);
            }

            if (option.PartyLooting == String.Empty)
            {
                lutCombo.IsEnabled = false;
            }
            else
            {
                // The file holds the list index as a number; text that is not a number throws a
                // FormatException here.
                lutCombo.SelectedIndex = Convert.ToInt32(option.PartyLooting);
            }

            if (option.AntiAliasing == String.Empty)
            {
                alisingCombo.IsEnabled = false;
            }
            else
            {
                alisingCombo.SelectedIndex = Convert.ToInt32(option.AntiAliasing);
            }
            // The match is exact and case-sensitive, so any value other than "True" leaves the box
            // unchecked.
            fullscreenCheck.IsChecked = (option.StartupFullScreen ==  "True");
            if (option.IsKeepMinFrameRate == String.Empty)
            {
                lowCheck.IsEnabled = false;
            }
            else
            {
                lowCheck.IsChecked = (option.IsKeepMinFrameRate == "True");
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // The chosen text, such as "1280*720 32bit", is split into viewports later by
            // UpdateFieldValue.
            option.Resolution = resolutionComboBox.SelectedValue.ToString();
            // Fields that were empty on load stay empty, which keeps their disabled controls from
            // writing anything.
            if (option.RefreshRate != String.Empty)
            {
                option.RefreshRate = refreshCombo.SelectedValue.ToString();
            }
            if (option.PartyLooting != String.Empty)
            {
                option.PartyLooting = lutCombo.SelectedIndex.ToString();
            }
            if (option.AntiAliasing != String.Empty)
            {
                option.AntiAliasing = alisingCombo.SelectedIndex.ToString();
            }
            // Always set, but only written if the file already has the key.
            option.StartupFullScreen = (fullscreenCheck.IsChecked == true) ? "True" : "False";
            if (option.IsKeepMinFrameRate != String.Empty)
            {
                option.IsKeepMinFrameRate = (lowCheck.IsChecked == true) ? "True" : "False";
            }
            // Writes the file before the dialog closes.
            option.UpdateFieldValue();

            DialogResult = true;
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// Turns the nullable ShowDialog result into true only when DialogResult was set to true.
        /// </summary>
        public bool Dialog()
        {
            return ShowDialog() == true;
        }
    }
}
