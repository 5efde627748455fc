/*
 * Hosts the main window of a text-conversion tool. Each converter button's name is parsed into a
 * ConverterType, and the input text is split into lines. The text then goes to a local converter,
 * a DemoMode sample or the online service, and the result is written to the output box and
 * optionally to the clipboard. The constructor loads settings, then applies dark mode and row
 * visibility from them. The toggle switches write those settings back through the static settings
 * object. When close confirmation is on, minimizing hides the window and closing asks first;
 * CreateTaskBarIcon adds a tray icon whose menu restores the window, opens About or closes.
 */
namespace ProgrammingTools
{
    using MahApps.Metro.Controls;
    using Newtonsoft.Json;
    using ProgrammingTools.Classes;
    using ProgrammingTools.Classes.Setting;
    using TaskbarIcon = H.NotifyIcon.TaskbarIcon;
    using StickyWindows.WPF;
    using System;
    using System.Collections.Specialized;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Net;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Enums = ProgrammingTools.Classes.Enums;

    public partial class MainWindow : MetroWindow
    {
        /// <summary>
        /// Null until CreateTaskBarIcon runs; CloseApp checks for null before disposing it.
        /// </summary>
        private TaskbarIcon TaskbarIcon;
        /// <summary>
        /// Assigned by MakeStickyWindow once the window has raised Loaded.
        /// </summary>
        private StickyWindows.StickyWindow StickyWindow;

        /// <summary>
        /// Static so the object loaded in InitAppSpecifiek can be changed and saved from
        /// ToggleSwitch_Toggled. It stays null until the end of InitAppSpecifiek, and the toggle
        /// handler skips saving while it is null.
        /// </summary>
        public static Classes.Setting.Settings settings;
        /// <summary>
        /// Current normal TextBox style. setDarkMode swaps it for the dark variant, so later resets
        /// and validations use the active theme.
        /// </summary>
        public static Style style;
        /// <summary>
        /// Red style used to mark an empty input box or a failed conversion in the output box.
        /// </summary>
        public static Style style_error;

        public MainWindow()
        {
            // Any exception during setup is shown in a message box; outside test mode the
            // application then shuts down rather than running half-initialised.
            try
            {
                InitializeComponent();
                // The sticky-window helper is given the window only after it has loaded, so it is
                // created from the Loaded event rather than here.
                this.Loaded += MakeStickyWindow;

                // Inits
                Globals.InitGlobals();

                // Runs after Globals.InitGlobals, since the title is built from Globals values.
                InitAppGlobals();
                // Sets named controls and looks up style resources, so it must come after
                // InitializeComponent.
                InitAppSpecifiek();
            }
            catch (Exception ex) 
            {
                // Only the exception message is shown, under a localized caption.
                MessageBox.Show(ex.Message, Localizer.getLocalized("mainwindow-error"), MessageBoxButton.OK, MessageBoxImage.Error);
                if (!Globals.is_test)
                {
                    CloseApp();
                }
            }
        }

        private void MakeStickyWindow(object sender, RoutedEventArgs e)
        {
            StickyWindow = WindowExtensions.CreateStickyWindow(this);
        }

        /// <summary>
        /// With close confirmation enabled, minimizing hides the window completely; normalWindow is
        /// what brings it back.
        /// </summary>
        protected override void OnStateChanged(EventArgs e)
        {
            if (WindowState == WindowState.Minimized && Globals.IsCloseConfirm())
            {
                this.Hide();
            }

            base.OnStateChanged(e);
        }

        /// <summary>
        /// Show undoes Hide, Activate brings the window forward, and setting Normal undoes a
        /// minimized state, so this works from either hidden or minimized.
        /// </summary>
        public void normalWindow()
        {
            this.Show();
            this.Activate();
            this.WindowState = WindowState.Normal;
        }

        /// <summary>
        /// Asks only outside test mode and when close confirmation is enabled; otherwise the answer
        /// counts as Yes. No cancels the close; any other answer ends the whole process through
        /// CloseApp.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            MessageBoxResult result = MessageBoxResult.None;
            if (Globals.is_test == false && Globals.IsCloseConfirm())
            {
                result = MessageBox.Show(Localizer.getLocalized("mainwindow-closeapp"), Localizer.getLocalized("mainwindow-closing"),
                    MessageBoxButton.YesNo, MessageBoxImage.Warning);
            }
            else
            {
                result = MessageBoxResult.Yes;
            }

            if (result == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                CloseApp();
            }
        }

        /// <summary>
        /// Disposes the tray icon before ending, then shuts down the WPF application and exits the
        /// process with code 0.
        /// </summary>
        private void CloseApp()
        {
            if (TaskbarIcon != null)
            {
                TaskbarIcon.Dispose();
            }

            Application.Current.Shutdown();
            System.Environment.Exit(0);
        }

        private void InitAppGlobals()
        {
            // Example: appDeveloper "A" and appName "B" give the title "A B", or "A B | TESTMODE"
            // in test mode.
            this.Title = string.Format("{0} {1}", Globals.appDeveloper, Globals.appName);
            if (Globals.is_test)
            {
                this.Title += " | TESTMODE";
            }

            // Windows buttons
            WindowButtons.Minimize = Localizer.getLocalized("mainwindow-minimize");
            WindowButtons.Maximize = Localizer.getLocalized("mainwindow-maximize");
            WindowButtons.Restore = Localizer.getLocalized("mainwindow-restore");
            WindowButtons.Close = Localizer.getLocalized("mainwindow-close");

            // Buttons rechtsboven scherm
            tt_overAppHeader.Content = Localizer.getLocalized("mainwindow-about");
            // Both pin states share the same tooltip text.
            tt_Pinned.Content = Localizer.getLocalized("mainwindow-ontop");
            tt_UnPinned.Content = Localizer.getLocalized("mainwindow-ontop");
        }

        /// <summary>
        /// The tray tooltip copies the window title, so InitAppGlobals must have run before this.
        /// </summary>
        public void CreateTaskBarIcon()
        {
            // Put the toolbar icon on the tray
            TaskbarIcon = new TaskbarIcon()
            {
                ToolTipText = this.Title, // this.title = appDeveloper + appName
                Icon = new System.Drawing.Icon(ResourceController.GetStreamFromResource("favicon_taskbar.ico")),
                ContextMenu = new ContextMenu() { HasDropShadow = false }
            };

            // Allow right and double left click
            TaskbarIcon.DoubleClickCommand = new Classes.IconController.FaviconDoubleClickCommand();
            // Single left click and double click both use the same command.
            TaskbarIcon.LeftClickCommand = new Classes.IconController.FaviconDoubleClickCommand();


            //add context menu items to the favicon
            TaskbarIcon.ContextMenu.Items.Add(ResourceController.CreateContextMenuItem(Enums.Icon.Maximize, Localizer.getLocalized("mainwindow-maximize"), menuItem1_Click));
            TaskbarIcon.ContextMenu.Items.Add(ResourceController.CreateContextMenuItem(Enums.Icon.About, Localizer.getLocalized("mainwindow-about"), menuItem2_Click));
            TaskbarIcon.ContextMenu.Items.Add(new Separator());
            TaskbarIcon.ContextMenu.Items.Add(ResourceController.CreateContextMenuItem(Enums.Icon.Close, Localizer.getLocalized("mainwindow-close"), menuItem3_Click));
            // The icon only works once it is part of the window's visual tree, so it is inserted
            // as the first child of dockpanel_main.
            dockpanel_main.Children.Insert(0, TaskbarIcon); //Add the item to your main window
        }

        // ADD EVENT HANDLER: menu items click eventHandler
        private void menuItem1_Click(object Sender, EventArgs e)
        {
            normalWindow();
        }

        /// <summary>
        /// Restores the window first so the modal About dialog has a visible owner; ShowDialog
        /// blocks until it closes.
        /// </summary>
        private void menuItem2_Click(object Sender, EventArgs e)
        {
            normalWindow();

            OverApp overApp = new OverApp
            {
                Owner = Application.Current.MainWindow
            };
            _ = overApp.ShowDialog();
        }

        /// <summary>
        /// If the window is minimized with close confirmation on, it is restored first so the
        /// confirmation shown while closing appears over a visible window.
        /// </summary>
        private void menuItem3_Click(object Sender, EventArgs e)
        {
            if (WindowState == WindowState.Minimized && Globals.IsCloseConfirm())
            {
                normalWindow();
            }

            this.Close();
        }

        /// <summary>
        /// Flips Topmost and swaps the Pinned and UnPinned indicators, so exactly one of them is
        /// visible.
        /// </summary>
        private void menuItem4_Click(object Sender, EventArgs e)
        {
            if (this.Topmost)
            {
                this.Topmost = false;
                Pinned.Visibility = Visibility.Collapsed;
                UnPinned.Visibility = Visibility.Visible;
            }
            else
            {
                this.Topmost = true;
                Pinned.Visibility = Visibility.Visible;
                UnPinned.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// settings is assigned only at the very end, so any toggle handler that runs while the
        /// switches are set here sees null and does not save.
        /// </summary>
        public void InitAppSpecifiek()
        {
            // Geen wit
            style = (Style)FindResource("TextBox_Normal");
            style_error = (Style)FindResource("TextBox_Error");

            // Check for settings file and load or create!
            bool darkmode = false;
            // A stored darkmode value wins; when it is null, Globals.DarkMode supplies the Windows
            // setting instead.
            Classes.Setting.Settings response = Classes.Setting.Settings.Load();
            ToClipboard.IsOn = response.copy_to_clipboard;
            HideC.IsOn = response.hide_cs_tools;
            if (response.darkmode != null)
            {
                darkmode = Convert.ToBoolean(response.darkmode);
            }
            else
            {
                // No setting found? Get windows setting!
                darkmode = Classes.Globals.DarkMode(); 
            }
            DarkMode.IsOn = darkmode;
            // Only the dark theme needs applying here, because style already holds TextBox_Normal.
            if (darkmode)
            {
                setDarkMode(true);
            }
            ShowHideCButtons(HideC.IsOn);

            // Tooltips
            tt_EscapeQuotes.Content = "Makes from every \" an \\\".";
            tt_UnEscapeQuotes.Content = "Makes from every \\\" an \".";

            // Are you BRIROLIO?
            if (!Classes.Globals.BrirolioOnly)
            {
                // Hidden keeps the button's layout space, unlike Collapsed.
                CreateCrudClass.Visibility = Visibility.Hidden;
            }

            // Save it so we can set the value without local access
            settings = response;
        }

        private void ButtonClear_Click(object sender, RoutedEventArgs e)
        {
            resetForm(true);
        }

        /// <summary>
        /// Shared handler for all converter buttons. A conversion runs only when the button's Name
        /// is exactly the name of a ConverterType member.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            Classes.ConvertResult result = new ConvertResult();
            Enums.ConverterType convertType = Enums.ConverterType.geen;
            Enum.TryParse(button.Name, out convertType);

            // Validate Input,'s nog geen error
            TextBox_Output.Style = style;

            // No text and no demo mode? Yikes!
            if (string.IsNullOrEmpty(TextBox_Input.Text.Trim()) && DemoMode.IsOn == false)
            {
                // Maak uzelf BRIROLIO van Random strings
                if (convertType == Enums.ConverterType.RandomStrings)
                {
                    TextBox_Input.Text = "5";
                }
                else
                {
                    // Ele veldje rood
                    TextBox_Input.Style = style_error;
                    return;
                }
            }

            // Every line and replace
            try
            {
                // Both stay null in demo mode, because demo branches bring their own sample input.
                string textbox_trimmed = null;
                string[] textbox_lines = null;
                if (DemoMode.IsOn == false)
                {
                    // twist the textbox for the lines!
                    string myNewLine = "__brirolio__";
                    textbox_trimmed = TextBox_Input.Text.Trim();
                    // Every line-ending style is mapped to one marker and then split on it. CRLF
                    // is replaced first so it yields one break, not two. Example: "a\r\nb\nc"
                    // becomes [a, b, c]. StringSplitOptions.None keeps blank lines as empty
                    // entries.
                    textbox_lines = textbox_trimmed.Replace("\r\n", myNewLine).Replace("\r", myNewLine).Replace("\n", myNewLine).Split(new string[] { myNewLine }, StringSplitOptions.None);
                }

                // Each branch picks either a DemoMode sample, which also carries result.input, or
                // the real converter. Line-based converters take textbox_lines; JSON, XML, the
                // minifiers and RandomStrings take the whole trimmed text.
                if (convertType == Enums.ConverterType.ReverseVarAssign)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ReverseVarAssign();
                    }
                    else
                    {
                        result.output = Classes.Converter.ReverseVarAssign(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.ToSingleLine)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ToSingleLine();
                    }
                    else
                    {
                        result.output = Classes.Converter.ToSingleLine(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.StringFormat)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ToStringFormat();
                    }
                    else
                    {
                        result.output = Classes.Converter.ToStringFormat(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.InitializerVars)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ToInitializerVariables();
                    }
                    else
                    {
                        result.output = Classes.Converter.ToInitializerVariables(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.CreateProperties)
                {
                    if (DemoMode.IsOn)
                    {
                        // CreateProperties and CreateCrudProps share one converter; the boolean
                        // chooses output with or without values.
                        result = Classes.DemoMode.CreateProperties(true); //with values
                    }
                    else
                    {
                        result.output = Classes.Converter.CreateProperties(textbox_lines, true);
                    }
                }
                else if (convertType == Enums.ConverterType.CreateCrudProps)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.CreateProperties(false); // without values
                    }
                    else
                    {
                        result.output = Classes.Converter.CreateProperties(textbox_lines, false);
                    }
                }
                else if (convertType == Enums.ConverterType.SbAppendLine)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ToSbAppendLine();
                    }
                    else
                    {
                        result.output = Classes.Converter.ToSbAppendLine(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.TabifyString)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.TabifyString();
                    }
                    else
                    {
                        result.output = Classes.Converter.TabifyString(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.ToMultiLine)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.ToMultiLine();
                    }
                    else
                    {
                        result.output = Classes.Converter.ToMultiLine(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.FormatJson)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.FormatJson();
                    }
                    else
                    {
                        result.output = Classes.Converter.FormatJson(textbox_trimmed);
                    }
                }
                else if (convertType == Enums.ConverterType.FormatXml)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.FormatXml();
                    }
                    else
                    {
                        result.output = Classes.Converter.FormatXml(textbox_trimmed);
                    }
                }
                else if (convertType == Enums.ConverterType.RemoveTabs)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.RemoveTabs();
                    }
                    else
                    {
                        result.output = Classes.Converter.RemoveTabs(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.MinifyCss)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.MinifyCss();
                    }
                    else
                    {
                        // The minifiers run remotely: getData posts the text and returns the
                        // service's whole result, including any error.
                        result = this.getData(convertType, textbox_trimmed);
                    }
                }
                else if (convertType == Enums.ConverterType.MinifyJavascript)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.MinifyJavascript();
                    }
                    else
                    {
                        result = this.getData(convertType, textbox_trimmed);
                    }
                }
                else if (convertType == Enums.ConverterType.MinifySass)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.MinifySass();
                    }
                    else
                    {
                        result = this.getData(convertType, textbox_trimmed);
                    }
                }
                else if (convertType == Enums.ConverterType.EscapeQuotes)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.EscapeQuotes();
                    }
                    else
                    {
                        result.output = Classes.Converter.EscapeQuotes(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.UnEscapeQuotes)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.UnEscapeQuotes();
                    }
                    else
                    {
                        result.output = Classes.Converter.UnEscapeQuotes(textbox_lines);
                    }
                }
                else if (convertType == Enums.ConverterType.RandomStrings)
                {
                    // Set TextBox_Input for generating passes!
                    if (DemoMode.IsOn)
                    {
                        // RandomStrings has no demo sample: the same converter runs in both modes,
                        // and in demo mode the input box is afterwards set to 5.
                        result.input = "5";
                    }
                    result.output = Classes.Converter.RandomStrings(textbox_trimmed);
                }
                else if (convertType == Enums.ConverterType.CreateCrudClass)
                {
                    if (DemoMode.IsOn)
                    {
                        result = Classes.DemoMode.CreateCrudClass();
                    }
                    else
                    {
                        result.output = Classes.CrudClass.CreateCrudClass(textbox_lines);
                    }
                }

                // remove last line return
                result.output = result.output.TrimEnd(Environment.NewLine.ToCharArray());

            }
            catch (Exception ex)
            {
                // The app-error text is a format with the button caption as {0} and the exception
                // message as {1}.
                result.error = string.Format(Localizer.getLocalized("app-error"), button.Content, ex.Message);
            }

            // Send result to textbox or event to window
            if (!string.IsNullOrEmpty(result.error))
            {
                setDisplayValue(result.error, false);
                TextBox_Output.Style = style_error;
            }
            else
            {
                setDisplayValue(result.output, false);
                if (ToClipboard.IsOn && DemoMode.IsOn == false)
                {
                    // To Clipboard
                    System.Windows.Clipboard.SetText(result.output);
                }
            }

            // Set inputbox for demo mode
            if (DemoMode.IsOn)
            {
                // Shows the sample input next to its output; for RandomStrings this is the 5 set
                // above.
                TextBox_Input.Text = result.input;
            }
        }

        /// <summary>
        /// Runs through the Dispatcher so the boxes can be updated from any thread. With is_reset
        /// true, the input box gets the same value, which resetForm uses to clear both boxes.
        /// </summary>
        public void setDisplayValue(string value, bool is_reset)
        {
            this.Dispatcher.Invoke(() =>
            {
                // Set result
                TextBox_Output.Text = value;

                // If result is text from button and not error. Input is overwritted with the result.
                if (is_reset)
                {
                    TextBox_Input.Text = value;
                }
            });
        }

        /// <summary>
        /// Restores the normal style on the input box whenever the attached box's text changes,
        /// removing the red empty-input mark.
        /// </summary>
        private void TextBoxResult_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Verwijder rood
            TextBox_Input.Style = style;
        }

        /// <summary>
        /// Turning DemoMode on only clears the form and saves nothing. Every other change,
        /// including DemoMode turned off, saves the clipboard, HideC and dark-mode switches
        /// together.
        /// </summary>
        private void ToggleSwitch_Toggled(object sender, RoutedEventArgs e)
        {
            ToggleSwitch toggleSwitch = sender as ToggleSwitch;
            if (toggleSwitch.Name == "DemoMode" && DemoMode.IsOn)
            {
                resetForm(false);
            }
            else
            {
                // Save it!
                if (settings != null)
                {
                    settings.copy_to_clipboard = ToClipboard.IsOn;
                    settings.hide_cs_tools = HideC.IsOn;
                    settings.darkmode = DarkMode.IsOn;
                    settings.Save();
                }
            }

            // HideC and DarkMode also take effect at once on the layout and theme.
            if (toggleSwitch.Name == "HideC")
            {
                ShowHideCButtons(HideC.IsOn);
            }
            else if (toggleSwitch.Name == "DarkMode")
            {
                setDarkMode(DarkMode.IsOn);
            }
        }

        /// <summary>
        /// Guards against calls made before the named text boxes exist.
        /// </summary>
        public void resetForm(bool reset_demomode)
        {
            // Null check
            if (TextBox_Input == null || TextBox_Output == null) return;

            // Textbox reset
            TextBox_Input.Style = style;
            TextBox_Output.Style = style;
            // An empty value with is_reset true clears both boxes.
            setDisplayValue("", true);

            // Toggle uit
            if (reset_demomode)
            {
                DemoMode.IsOn = false;
            }
        }

        /// <summary>
        /// Posts the text to Globals.OnlineUrl as form fields data, type and appkey, and decodes
        /// the UTF-8 JSON reply into a ConvertResult. The appkey is the encrypted form of a fixed
        /// prefix plus the current UTC time in ISO 8601 format.
        /// </summary>
        public ConvertResult getData(Enums.ConverterType convertType, string input)
        {
            string appkey = Encryption.Encrypt("APPKEY_PLACEHOLDER_" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"));

            ConvertResult result = new ConvertResult();
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection values = new NameValueCollection
                    {
                        { "data", input },
                        { "type", convertType.ToString() },
                        { "appkey", appkey }
                    };

                    byte[] response = client.UploadValues(Globals.OnlineUrl, values);
                    result = JsonConvert.DeserializeObject<ConvertResult>(Encoding.UTF8.GetString(response));
                }
            }
            catch
            {
                // Any failure, whether network, HTTP or JSON, is turned into a localized download
                // error instead of being thrown; the exception itself is discarded.
                result.error = Localizer.getLocalized("app-error-download");
            }
            return result;
        }

        private void Button_ClipBoard_Click(object sender, RoutedEventArgs e)
        {
            // Button_ClipBoard1 copies the input box; any other button using this handler copies
            // the output box.
            if ((sender as Button).Name == "Button_ClipBoard1")
            {
                System.Windows.Clipboard.SetText(TextBox_Input.Text);
            }
            else
            {
                System.Windows.Clipboard.SetText(TextBox_Output.Text);
            }
        }

        /// <summary>
        /// Hiding sets the four grid rows to zero height. Showing restores two 36-unit button rows,
        /// each followed by a 10-unit spacer row.
        /// </summary>
        private void ShowHideCButtons(bool hide) {
            if (hide) {
                row1.Height = new GridLength(0);
                row2.Height = new GridLength(0);
                row3.Height = new GridLength(0);
                row4.Height = new GridLength(0);
            } else {
                row1.Height = new GridLength(36);
                row2.Height = new GridLength(10);
                row3.Height = new GridLength(36);
                row4.Height = new GridLength(10);
            }
        }

        /// <summary>
        /// Starts from the light styles and overrides them only when dark mode is enabled, so
        /// turning it off restores the light TextBox and ToggleSwitch styles and a white
        /// background. Reassigning the static style field makes later validations use the new
        /// theme.
        /// </summary>
        private void setDarkMode(bool enabled)
        {
            // Geen wit
            style = (Style)FindResource("TextBox_Normal");
            Style toggleSwitch = (Style)FindResource("ToggleSwitch_Normal");

            // Maak kleurtje
            if (enabled)
            {
                style = (Style)FindResource("TextBox_Normal_DarkMode");
                toggleSwitch = (Style)FindResource("ToggleSwitch_Normal_DarkMode");
                this.Background = (Brush)FindResource("DarkMode_Background");
            }
            else
            {
                this.Background = new SolidColorBrush(Colors.White);
            }

            // Teveel werk voor nog iets anders, toggle is menuknopje
            DemoMode.Style = toggleSwitch;
            ToClipboard.Style = toggleSwitch;
            HideC.Style = toggleSwitch;
            DarkMode.Style = toggleSwitch;

            // Reset ook direct
            resetForm(false);
        }
    }
}
