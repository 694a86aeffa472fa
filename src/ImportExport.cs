/*
 * Saves and restores application state as small XML files that are built by string concatenation
 * and read back with XmlDocument. SaveSetupFile and LoadSetupFile handle a startup file that holds
 * one project id. SaveSettings writes one setting element of application, window, tool, project,
 * lock, tab and note values, then a palettes list. LoadSettings, through DoTheLoading, copies the
 * same element names back into the caller's Settings object and palette list. The writer and the
 * reader must agree on every tag name and on the one-based selectedtab, and errors inside their
 * try blocks come back as a false or partial result rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;

namespace WhiteboardXE
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state except the files on disk
    /// and the objects passed in.
    /// </summary>
    class ImportExport
    {

        /// <summary>
        /// Save starup file
        /// </summary>
        static public bool SaveSetupFile(string directoryPath, string startupFileName, string startupProjectID)
        {
            // Declared outside the try so the finally block can close it whether writing succeeded
            // or threw.
            TextWriter tw = null;
            try
            {
                // Creates the folder on first save; CreateDirectory also creates any missing
                // parent folders.
                if (!(Directory.Exists(directoryPath)))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                // The directory and file name are joined with no separator, so directoryPath must
                // end with one or startupFileName begin with one. Passing false overwrites any
                // earlier startup file.
                tw = new StreamWriter(directoryPath + startupFileName, false, Encoding.UTF8);
                tw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8"" standalone=""yes"" ?>");
                tw.WriteLine(@"<startup>");

                // The id sits in a CDATA section inside the startup root, and LoadSetupFile reads
                // it back as the InnerText of projectid.
                tw.WriteLine(@"        <projectid><![CDATA[" + startupProjectID + "]]></projectid>");

                tw.WriteLine(@"</startup>");
            }
            catch
            {
                // Any I/O error is reported only as false; the finally block still runs before the
                // method returns and closes a writer that was opened.
                return false;
            }
            finally
            {
                // close the stream
                if (tw != null)
                {
                    tw.Close();
                }
            }

            // Reached only when every line was written without an exception.
            return true;

        }

        /// <summary>
        /// Reads the project id back from the file written by SaveSetupFile, joining the path in
        /// the same way. It returns the projectid text of the last startup element, or whatever was
        /// read before an error, which is the empty string when the file is missing or cannot be
        /// parsed.
        /// </summary>
        static public string LoadSetupFile(string directoryPath, string startupFileName)
        {
            // Starts empty so every failure path returns an empty id instead of null.
            string startupProjectGUID = "";


            XmlTextReader reader = null;

            try
            {
                reader = new XmlTextReader(directoryPath + startupFileName);

                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external resources such as a DTD named
                // in the file.
                doc.XmlResolver = null;
                doc.Load(directoryPath + startupFileName);

                // Matches startup elements at any depth; SaveSetupFile writes exactly one, as the
                // root.
                XmlNodeList startup_nodes = doc.SelectNodes("//startup");

                foreach (XmlNode startup_node in startup_nodes)
                {

                    // If a startup element lacks projectid, the indexer yields null and the
                    // InnerText call throws, which lands in the catch with the value read so far.
                    // With several startup elements the last one wins.
                    startupProjectGUID = startup_node["projectid"].InnerText;

                }

                return startupProjectGUID;
            }
            catch
            {
                // A missing file or malformed XML makes Load throw, so the caller receives an
                // empty string rather than an exception.
                return startupProjectGUID;
            }
            finally
            {
                //Close reader
                if (reader != null)
                    reader.Close();

            }
        }

        /// <summary>
        /// Saves a settings file with application details and user settings.
        /// </summary>
        static public bool SaveSettings(Settings s, List<ColorPalette> palettesList, string directoryPath)
        {
            // a TextWriter is used to write the file
            TextWriter tw = null;

            

             // A null Settings object skips all disk work and falls through to return false.
             if (s != null)
            {
                try
                {




                    // Creates the settings folder on the first save so the StreamWriter below can
                    // open its file.
                    if (!(Directory.Exists(directoryPath)))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }

                    // open a stream for the file, overwriting any existing content
                    tw = new StreamWriter(directoryPath + System.IO.Path.DirectorySeparatorChar + Form1.SettingsFileName, false, Encoding.UTF8);

                    //write data
                    tw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8"" standalone=""yes"" ?>");
                    // The root holds one setting element followed by one palettes element;
                    // DoTheLoading selects both by these exact paths.
                    tw.WriteLine(@"<settings>");

                    tw.WriteLine(@"    <setting>");

                    tw.WriteLine(@"        <name><![CDATA[" + s.ProductName + "]]></name>");

                    tw.WriteLine(@"        <edition><![CDATA[" + s.ProductEdition + "]]></edition>");

                    tw.WriteLine(@"        <version>" + s.SoftwareVersion + "</version>");

                    // Non-text values are written through their default ToString, so booleans
                    // appear as True or False, which Convert.ToBoolean accepts on load.
                    tw.WriteLine(@"        <autosave>" + s.AutoSave + "</autosave>");
                    tw.WriteLine(@"        <fullscreen>" + s.FullScreen + "</fullscreen>");
                    tw.WriteLine(@"        <width>" + s.WindowWidth + "</width>");
                    tw.WriteLine(@"        <height>" + s.WindowHeight + "</height>");
                    tw.WriteLine(@"        <x>" + s.WindowXLocation + "</x>");
                    tw.WriteLine(@"        <y>" + s.WindowYLocation + "</y>");
                    // Stored one-based: a SelectedTab of 0 is written as 1, and DoTheLoading
                    // subtracts 1 to get 0 back.
                    tw.WriteLine(@"        <selectedtab>" + (s.SelectedTab + 1) + "</selectedtab>");
                    // The enum is written by name, such as XE3 or Eraser, which the switch in
                    // DoTheLoading matches as text.
                    tw.WriteLine(@"        <selectedpen>" + s.SelectedPen + "</selectedpen>");
                    // Stored as plain text; DoTheLoading assigns the InnerText straight back to
                    // SelectedPalette.
                    tw.WriteLine(@"        <palette>" + s.SelectedPalette + "</palette>");
                    tw.WriteLine(@"        <toolbox>" + s.ShowToolbox + "</toolbox>");
                    tw.WriteLine(@"        <toolboxalign>" + s.AlignToolboxLeft + "</toolboxalign>");
                    tw.WriteLine(@"        <toolboxcolor>" + s.ToolboxColorization + "</toolboxcolor>");
                    tw.WriteLine(@"        <notebox>" + s.ShowNotebox + "</notebox>");
                    tw.WriteLine(@"        <noteboxauto>" + s.AutoHideNotebox + "</noteboxauto>");
                    tw.WriteLine(@"        <noteboxheight>" + s.NoteboxHeightSelection + "</noteboxheight>");
                    tw.WriteLine(@"        <noteboxfont>" + s.NoteboxFontSelection + "</noteboxfont>");
                    tw.WriteLine(@"        <menuopacity>" + s.ContextMenuOpacity + "</menuopacity>");
                    tw.WriteLine(@"        <undos>" + s.UndoLevels + "</undos>");
                    tw.WriteLine(@"        <animloop>" + s.LoopAnimation + "</animloop>");
                    tw.WriteLine(@"        <animreverse>" + s.ReverseAnimationPlayback + "</animreverse>");
                    tw.WriteLine(@"        <animreturn>" + s.AnimationReturnToFirstBoard + "</animreturn>");
                    tw.WriteLine(@"        <animspeed>" + s.AnimationSpeed + "</animspeed>");
                    tw.WriteLine(@"        <animselectionindex>" + s.FrameSelectionIndex + "</animselectionindex>");
                    tw.WriteLine(@"        <tolerance>" + s.FillTolerance + "</tolerance>");
                    tw.WriteLine(@"        <oldtolerance>" + s.OldFillTolerance + "</oldtolerance>");
                    tw.WriteLine(@"        <constrain>" + s.ConstrainProportions + "</constrain>");
                    tw.WriteLine(@"        <selectorsize>" + s.SelectorSize + "</selectorsize>");
                    tw.WriteLine(@"        <selectorcolor>" + s.SelectorColorIndex + "</selectorcolor>");
                    tw.WriteLine(@"        <numerics>" + s.DisplayNumerics + "</numerics>");
                    // EscapeCData calls Replace on its argument, so a null project name throws
                    // here and the save ends in the catch with false and a partly written file.
                    tw.WriteLine(@"        <projectname><![CDATA[" + EscapeCData(s.ProjectName) + "]]></projectname>");
                    tw.WriteLine(@"        <projectid><![CDATA[" + s.ProjectID + "]]></projectid>");
                    // Timestamps and the double time value use the current culture's default
                    // formatting, and DoTheLoading parses them with Convert, which also uses the
                    // current culture, so they read back under the culture they were written in.
                    tw.WriteLine(@"        <created>" + s.ProjectCreatedTimeStamp.ToString() + "</created>");
                    tw.WriteLine(@"        <changed>" + s.ProjectChangedTimeStamp.ToString() + "</changed>");
                    tw.WriteLine(@"        <showtime>" + s.ShowProjectTime + "</showtime>");
                    tw.WriteLine(@"        <autostart>" + s.AutoStartProjectTimer + "</autostart>");
                    tw.WriteLine(@"        <time>" + s.ProjectTime + "</time>");
                    tw.WriteLine(@"        <projectlock>" + s.ProjectLock + "</projectlock>");
                    tw.WriteLine(@"        <boardmode>" + s.BoardModeIndex + "</boardmode>");


                    // One lock flag per board, numbered 1 to 9 like the nine tab names and notes
                    // below.
                    tw.WriteLine(@"        <boardlock1>" + s.BoardLock1 + "</boardlock1>");
                    tw.WriteLine(@"        <boardlock2>" + s.BoardLock2 + "</boardlock2>");
                    tw.WriteLine(@"        <boardlock3>" + s.BoardLock3 + "</boardlock3>");
                    tw.WriteLine(@"        <boardlock4>" + s.BoardLock4 + "</boardlock4>");
                    tw.WriteLine(@"        <boardlock5>" + s.BoardLock5 + "</boardlock5>");
                    tw.WriteLine(@"        <boardlock6>" + s.BoardLock6 + "</boardlock6>");
                    tw.WriteLine(@"        <boardlock7>" + s.BoardLock7 + "</boardlock7>");
                    tw.WriteLine(@"        <boardlock8>" + s.BoardLock8 + "</boardlock8>");
                    tw.WriteLine(@"        <boardlock9>" + s.BoardLock9 + "</boardlock9>");

                    // Tab names and notes are free text, so each passes through EscapeCData before
                    // going into its CDATA section.
                    tw.WriteLine(@"        <tab1><![CDATA[" + EscapeCData(s.TabName1) + "]]></tab1>");
                    tw.WriteLine(@"        <tab2><![CDATA[" + EscapeCData(s.TabName2) + "]]></tab2>");
                    tw.WriteLine(@"        <tab3><![CDATA[" + EscapeCData(s.TabName3) + "]]></tab3>");
                    tw.WriteLine(@"        <tab4><![CDATA[" + EscapeCData(s.TabName4) + "]]></tab4>");
                    tw.WriteLine(@"        <tab5><![CDATA[" + EscapeCData(s.TabName5) + "]]></tab5>");
                    tw.WriteLine(@"        <tab6><![CDATA[" + EscapeCData(s.TabName6) + "]]></tab6>");
                    tw.WriteLine(@"        <tab7><![CDATA[" + EscapeCData(s.TabName7) + "]]></tab7>");
                    tw.WriteLine(@"        <tab8><![CDATA[" + EscapeCData(s.TabName8) + "]]></tab8>");
                    tw.WriteLine(@"        <tab9><![CDATA[" + EscapeCData(s.TabName9) + "]]></tab9>");
                    // The project-wide note comes before the nine per-board notes; order within
                    // setting does not matter to the reader, which looks each child up by name.
                    tw.WriteLine(@"        <globalnote><![CDATA[" + EscapeCData(s.Notes) + "]]></globalnote>");

                    tw.WriteLine(@"        <note1><![CDATA[" + EscapeCData(s.Note1) + "]]></note1>");
                    tw.WriteLine(@"        <note2><![CDATA[" + EscapeCData(s.Note2) + "]]></note2>");
                    tw.WriteLine(@"        <note3><![CDATA[" + EscapeCData(s.Note3) + "]]></note3>");
                    tw.WriteLine(@"        <note4><![CDATA[" + EscapeCData(s.Note4) + "]]></note4>");
                    tw.WriteLine(@"        <note5><![CDATA[" + EscapeCData(s.Note5) + "]]></note5>");
                    tw.WriteLine(@"        <note6><![CDATA[" + EscapeCData(s.Note6) + "]]></note6>");
                    tw.WriteLine(@"        <note7><![CDATA[" + EscapeCData(s.Note7) + "]]></note7>");
                    tw.WriteLine(@"        <note8><![CDATA[" + EscapeCData(s.Note8) + "]]></note8>");
                    tw.WriteLine(@"        <note9><![CDATA[" + EscapeCData(s.Note9) + "]]></note9>");

                    // Closes the single setting element; DoTheLoading applies every setting
                    // element it finds, in order.
                    tw.WriteLine(@"    </setting>");

                    tw.WriteLine(@"    <palettes>");

                    // Palettes are written in list order. Each must hold at least nine XEColor
                    // entries, or the index throws and the save ends in the catch returning false.
                    foreach (ColorPalette p in palettesList)
                    {
                        tw.WriteLine(@"           <palette>");
                        tw.WriteLine(@"               <name><![CDATA[" + EscapeCData(p.PaletteName) + "]]></name>");
                        // The palette number is read back with Convert.ToByte, so it has to stay
                        // within 0 to 255 to load.
                        tw.WriteLine(@"               <number>" + p.PaletteNumber + "</number>");
                        tw.WriteLine(@"               <menuopacity>" + p.MenuOpacity + "</menuopacity>");
                        // Colors are stored as signed 32-bit ARGB integers. Opaque red, for
                        // example, becomes -65536, and Color.FromArgb on load rebuilds the same
                        // color, alpha included.
                        tw.WriteLine(@"               <color1>" + p.XEColor[0].PenColor.ToArgb() + "</color1>");
                        tw.WriteLine(@"               <color2>" + p.XEColor[1].PenColor.ToArgb() + "</color2>");
                        tw.WriteLine(@"               <color3>" + p.XEColor[2].PenColor.ToArgb() + "</color3>");
                        tw.WriteLine(@"               <color4>" + p.XEColor[3].PenColor.ToArgb() + "</color4>");
                        tw.WriteLine(@"               <color5>" + p.XEColor[4].PenColor.ToArgb() + "</color5>");
                        tw.WriteLine(@"               <color6>" + p.XEColor[5].PenColor.ToArgb() + "</color6>");
                        tw.WriteLine(@"               <color7>" + p.XEColor[6].PenColor.ToArgb() + "</color7>");
                        tw.WriteLine(@"               <color8>" + p.XEColor[7].PenColor.ToArgb() + "</color8>");
                        tw.WriteLine(@"               <color9>" + p.XEColor[8].PenColor.ToArgb() + "</color9>");
                        // Pen sizes follow the nine colors in the same slot order, so sizeN pairs
                        // with colorN when the palette is rebuilt.
                        tw.WriteLine(@"               <pensize1>" + p.XEColor[0].PenSize + "</pensize1>");
                        tw.WriteLine(@"               <pensize2>" + p.XEColor[1].PenSize + "</pensize2>");
                        tw.WriteLine(@"               <pensize3>" + p.XEColor[2].PenSize + "</pensize3>");
                        tw.WriteLine(@"               <pensize4>" + p.XEColor[3].PenSize + "</pensize4>");
                        tw.WriteLine(@"               <pensize5>" + p.XEColor[4].PenSize + "</pensize5>");
                        tw.WriteLine(@"               <pensize6>" + p.XEColor[5].PenSize + "</pensize6>");
                        tw.WriteLine(@"               <pensize7>" + p.XEColor[6].PenSize + "</pensize7>");
                        tw.WriteLine(@"               <pensize8>" + p.XEColor[7].PenSize + "</pensize8>");
                        tw.WriteLine(@"               <pensize9>" + p.XEColor[8].PenSize + "</pensize9>");

                        tw.WriteLine(@"           </palette>");
                    }

                    tw.WriteLine(@"    </palettes>");

                    // Nothing is written after the root closes; the finally block flushes and
                    // closes the file.
                    tw.WriteLine(@"</settings>");
                }
                catch
                {
                    // An exception after the writer opened leaves the file holding only the lines
                    // written so far; it is still closed by the finally block.
                    return false;
                }
                finally
                {
                    // close the stream
                    if (tw != null)
                    {
                        tw.Close();
                    }
                }
                // True means the whole document was written and closed.
                return true;
            }
            return false;
        }


        /// <summary>
        /// Splits each "]]>" in user text over two CDATA sections, so the text cannot end its own
        /// section early. InnerText joins the sections again when the file is loaded.
        /// </summary>
        private static string EscapeCData(string text)
        {
            // Example: 'a]]>b' becomes 'a]]]]><![CDATA[>b', which the writer wraps as
            // <![CDATA[a]]]]><![CDATA[>b]]>. The parser sees the sections 'a]]' and '>b', and
            // InnerText gives back 'a]]>b'. Text without ']]>' is returned unchanged.
            return text.Replace("]]>", "]]]]><![CDATA[>");
        }


        /// <summary>
        /// Loads the settings file if it exists
        /// </summary>
        static public void LoadSettings(Settings s, List<ColorPalette> palettesList, string directoryPath)
        {
            // The path is built exactly as in SaveSettings. A missing file leaves s and
            // palettesList untouched, and the bool from DoTheLoading is discarded, so the caller
            // gets no result either way.
            if (File.Exists(directoryPath + System.IO.Path.DirectorySeparatorChar + Form1.SettingsFileName))
            {

                DoTheLoading(s, palettesList, directoryPath);
            }
        }


        #region do the loading

        /// <summary>
        /// Method to do the actual loading of the settings file.  Called if the file exists.
        /// </summary>
        private static bool DoTheLoading(Settings s, List<ColorPalette> palettesList, string directoryPath)
        {

            // Declared before the try so the finally block can close it after either outcome.
            XmlTextReader reader = null;

            try
            {

                reader = new XmlTextReader(directoryPath + System.IO.Path.DirectorySeparatorChar + Form1.SettingsFileName);

                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from fetching external resources referenced by the
                // file.
                doc.XmlResolver = null;

                doc.Load(directoryPath + System.IO.Path.DirectorySeparatorChar + Form1.SettingsFileName);

                // Both lists are selected up front, but the palette nodes are used only inside the
                // settings loop below, so palettes load only when at least one setting element
                // exists.
                XmlNodeList setting_nodes = doc.SelectNodes("//settings/setting");
                XmlNodeList palette_nodes = doc.SelectNodes("//settings/palettes/palette");



                #region read the app settings




                // Each setting element is applied in document order, so when there are several,
                // the last one's values win. Fields are set one by one, so an error part way
                // through leaves the earlier fields already changed.
                foreach (XmlNode setting_node in setting_nodes)
                {


                    // A missing child element makes the indexer return null and InnerText throw,
                    // which ends the load with false. Every tag written by SaveSettings is
                    // therefore required here.
                    s.ProductName = setting_node["name"].InnerText;
                    s.ProductEdition = setting_node["edition"].InnerText;
                    s.SoftwareVersion = setting_node["version"].InnerText;



                    s.AutoSave = System.Convert.ToBoolean(setting_node["autosave"].InnerText);
                    s.FullScreen = System.Convert.ToBoolean(setting_node["fullscreen"].InnerText);
                    // Convert.ToInt32 throws on text that is not an integer or is outside Int32
                    // range, which also ends the load at that point.
                    s.WindowWidth = System.Convert.ToInt32(setting_node["width"].InnerText);
                    s.WindowHeight = System.Convert.ToInt32(setting_node["height"].InnerText);
                    s.WindowXLocation = System.Convert.ToInt32(setting_node["x"].InnerText);
                    s.WindowYLocation = System.Convert.ToInt32(setting_node["y"].InnerText);
                    // Converts the one-based value back: 3 in the file gives a SelectedTab of 2.
                    s.SelectedTab = System.Convert.ToInt32(setting_node["selectedtab"].InnerText) - 1;

                    s.ShowToolbox = System.Convert.ToBoolean(setting_node["toolbox"].InnerText);
                    s.AlignToolboxLeft = System.Convert.ToBoolean(setting_node["toolboxalign"].InnerText);
                    s.ToolboxColorization = System.Convert.ToBoolean(setting_node["toolboxcolor"].InnerText);
                    s.ShowNotebox = System.Convert.ToBoolean(setting_node["notebox"].InnerText);
                    s.AutoHideNotebox = System.Convert.ToBoolean(setting_node["noteboxauto"].InnerText);
                    s.NoteboxHeightSelection = System.Convert.ToInt32(setting_node["noteboxheight"].InnerText);
                    s.NoteboxFontSelection = System.Convert.ToInt32(setting_node["noteboxfont"].InnerText);

                    s.ContextMenuOpacity = System.Convert.ToInt32(setting_node["menuopacity"].InnerText);
                    s.UndoLevels = System.Convert.ToInt32(setting_node["undos"].InnerText);
                    s.LoopAnimation = System.Convert.ToBoolean(setting_node["animloop"].InnerText);
                    s.ReverseAnimationPlayback = System.Convert.ToBoolean(setting_node["animreverse"].InnerText);
                    s.AnimationReturnToFirstBoard = System.Convert.ToBoolean(setting_node["animreturn"].InnerText);
                    s.AnimationSpeed = System.Convert.ToInt32(setting_node["animspeed"].InnerText);
                    s.FrameSelectionIndex = System.Convert.ToInt32(setting_node["animselectionindex"].InnerText);
                    s.FillTolerance = System.Convert.ToInt32(setting_node["tolerance"].InnerText);
                    s.OldFillTolerance = System.Convert.ToInt32(setting_node["oldtolerance"].InnerText);
                    s.ConstrainProportions = System.Convert.ToBoolean(setting_node["constrain"].InnerText);
                    s.SelectorSize = System.Convert.ToInt32(setting_node["selectorsize"].InnerText);
                    s.SelectorColorIndex = System.Convert.ToInt32(setting_node["selectorcolor"].InnerText);
                    s.DisplayNumerics = System.Convert.ToBoolean(setting_node["numerics"].InnerText);

                    s.ProjectName = setting_node["projectname"].InnerText;
                    s.ProjectID = setting_node["projectid"].InnerText;
                    s.ProjectCreatedTimeStamp = System.Convert.ToDateTime(setting_node["created"].InnerText);
                    s.ProjectChangedTimeStamp = System.Convert.ToDateTime(setting_node["changed"].InnerText);
                    s.ShowProjectTime = System.Convert.ToBoolean(setting_node["showtime"].InnerText);
                    s.AutoStartProjectTimer = System.Convert.ToBoolean(setting_node["autostart"].InnerText);
                    s.ProjectTime = System.Convert.ToDouble(setting_node["time"].InnerText);
                    s.ProjectLock = System.Convert.ToBoolean(setting_node["projectlock"].InnerText);
                    s.BoardModeIndex = System.Convert.ToInt32(setting_node["boardmode"].InnerText);

                    s.BoardLock1 = System.Convert.ToBoolean(setting_node["boardlock1"].InnerText);
                    s.BoardLock2 = System.Convert.ToBoolean(setting_node["boardlock2"].InnerText);
                    s.BoardLock3 = System.Convert.ToBoolean(setting_node["boardlock3"].InnerText);
                    s.BoardLock4 = System.Convert.ToBoolean(setting_node["boardlock4"].InnerText);
                    s.BoardLock5 = System.Convert.ToBoolean(setting_node["boardlock5"].InnerText);
                    s.BoardLock6 = System.Convert.ToBoolean(setting_node["boardlock6"].InnerText);
                    s.BoardLock7 = System.Convert.ToBoolean(setting_node["boardlock7"].InnerText);
                    s.BoardLock8 = System.Convert.ToBoolean(setting_node["boardlock8"].InnerText);
                    s.BoardLock9 = System.Convert.ToBoolean(setting_node["boardlock9"].InnerText);

                    // Matches the enum name written by SaveSettings; text that matches none of
                    // these nine cases leaves SelectedPen as it was.
                    switch (setting_node["selectedpen"].InnerText)
                    {
                        case "XE1":
                            s.SelectedPen = Form1.PenTypes.XE1;
                            break;
                        case "XE2":
                            s.SelectedPen = Form1.PenTypes.XE2;
                            break;
                        case "XE3":
                            s.SelectedPen = Form1.PenTypes.XE3;
                            break;
                        case "XE4":
                            s.SelectedPen = Form1.PenTypes.XE4;
                            break;
                        case "XE5":
                            s.SelectedPen = Form1.PenTypes.XE5;
                            break;
                        case "XE6":
                            s.SelectedPen = Form1.PenTypes.XE6;
                            break;
                        case "XE7":
                            s.SelectedPen = Form1.PenTypes.XE7;
                            break;
                        case "Eraser":
                            s.SelectedPen = Form1.PenTypes.Eraser;
                            break;
                        case "Selector":
                            s.SelectedPen = Form1.PenTypes.Selector;
                            break;
                    }

                    s.SelectedPalette = setting_node["palette"].InnerText;

                    s.TabName1 = setting_node["tab1"].InnerText;
                    s.TabName2 = setting_node["tab2"].InnerText;
                    s.TabName3 = setting_node["tab3"].InnerText;
                    s.TabName4 = setting_node["tab4"].InnerText;
                    s.TabName5 = setting_node["tab5"].InnerText;
                    s.TabName6 = setting_node["tab6"].InnerText;
                    s.TabName7 = setting_node["tab7"].InnerText;
                    s.TabName8 = setting_node["tab8"].InnerText;
                    s.TabName9 = setting_node["tab9"].InnerText;

                    s.Notes = setting_node["globalnote"].InnerText;

                    s.Note1 = setting_node["note1"].InnerText;
                    s.Note2 = setting_node["note2"].InnerText;
                    s.Note3 = setting_node["note3"].InnerText;
                    s.Note4 = setting_node["note4"].InnerText;
                    s.Note5 = setting_node["note5"].InnerText;
                    s.Note6 = setting_node["note6"].InnerText;
                    s.Note7 = setting_node["note7"].InnerText;
                    s.Note8 = setting_node["note8"].InnerText;
                    s.Note9 = setting_node["note9"].InnerText;


                    // Palettes are replaced only when the caller's list already holds some; an
                    // empty list stays empty whatever the file contains.
                    if (palettesList.Count > 0)
                    {
                        // Cleared before parsing, so a conversion error in a later palette leaves
                        // the list holding only the palettes rebuilt before it.
                        palettesList.Clear();

                        foreach (XmlNode palette_node in palette_nodes)
                        {

                            // Built fresh for each palette, so each ColorPalette receives its own
                            // new list.
                            List<XEPenColor> newXEList = new List<XEPenColor>();

                            // Each entry takes the color, its pen size and its slot index 0 to 8,
                            // matching XEColor[0] to XEColor[8] in SaveSettings.
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color1"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize1"].InnerText), 0));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color2"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize2"].InnerText), 1));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color3"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize3"].InnerText), 2));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color4"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize4"].InnerText), 3));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color5"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize5"].InnerText), 4));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color6"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize6"].InnerText), 5));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color7"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize7"].InnerText), 6));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color8"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize8"].InnerText), 7));
                            newXEList.Add(new XEPenColor(
                                System.Drawing.Color.FromArgb(System.Convert.ToInt32(palette_node["color9"].InnerText)),
                                System.Convert.ToInt32(palette_node["pensize9"].InnerText), 8));

                            // Opacity is parsed as a decimal and the number as a byte, so a number
                            // above 255 throws OverflowException and stops the load.
                            palettesList.Add(new ColorPalette(newXEList, palette_node["name"].InnerText,
                                System.Convert.ToDecimal(palette_node["menuopacity"].InnerText),
                                System.Convert.ToByte(palette_node["number"].InnerText)));

                        }
                    }

                }

                #endregion


                // True only when every setting and palette element converted without error.
                return true;
            }
            catch
            {
                // Returns false but keeps whatever was assigned to s and palettesList before the
                // failure.
                return false;
            }
            finally
            {
                //Close reader
                if (reader != null)
                    reader.Close();

            }
        }


        #endregion


    }
}
