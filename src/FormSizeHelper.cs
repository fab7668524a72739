/*
 * Has two jobs: Arrange stretches the TextBox and ComboBox editors of a panel's field rows to one
 * shared width and lines up trailing buttons, and the singleton Instance persists form bounds.
 * Instance reads FormSize.xml under the Data folder once, at construction, into a table mapping
 * each child element name to its text. LoadDefaultSize parses an "x,y,w,h[,extra...]" entry for a
 * key, applies it to the form when it fits on a screen and hands back the extra fields.
 * SaveDefaultSize updates the table and rewrites the whole file from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using CnasSynchronousCommon;
using System.ComponentModel;

namespace CNAS_DBSync
{
    /// <summary>
    /// One row of a field layout with an optional label, editor and button; size counts how many of
    /// the three are non-null.
    /// </summary>
    internal struct FieldLine
    {
        public FieldLine(Label label, Control editor, Button button =null)
        {
            this.label = label;
            this.editor = editor;
            this.button = button;
            int size = 0;
            if (label != null)
                size++;
            if (editor != null)
                size++;
            if (button != null)
                size++;
            this.size = size;
        }

        private Label label;
        private Control editor;
        private Button button;
        private int size;

        public Label Label
        {
            get { return label; }
        }
        public Control Editor
        {
            get { return editor; }
        }

        public Button Button
        {
            get { return button; }
        }

    }
    
    internal class FormSizeHelper
    {
        //本地配置路径
        private static readonly string strLocalConfigPath = FileHelper.getBasePath() + "\\Data\\";
        //表单大小设置文件名
        private static readonly string FormSizeXml = "FormSize.xml";

        /// <summary>
        /// Created once at type initialization, so the file is read a single time per process and
        /// later edits to it on disk are not seen.
        /// </summary>
        private static readonly FormSizeHelper instance = new FormSizeHelper();
        /// <summary>
        /// Keys are element names from the XML file; values are the raw comma-separated strings.
        /// </summary>
        private Hashtable formSizes;

        private FormSizeHelper()
        {
            Init();
        }

        public static FormSizeHelper Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// span1 is the gap reserved between label and editor and span2 the gap between editor and
        /// button; both are taken from the editor width.
        /// </summary>
        public static void Arrange(Panel container, FieldLine[] fields, int span1 = 1, int span2 = 1)
        {
            int labelWidth = 0;
            int controlWidth = 0;
            int btnWidth = 0;
            int labelLeft = -1;
            int controlLeft;


            // Finds the leftmost label position: the first non-null label sets it, later ones
            // lower it only if non-negative. It stays -1 when no row has a label.
            for (int j = 0; j < fields.Length; j++)
            {
                if (labelLeft == -1)
                {
                    if (fields[j].Label != null)
                        labelLeft = fields[j].Label.Left;
                }
                else
                {
                    if (fields[j].Label != null && fields[j].Label.Left >= 0 && fields[j].Label.Left < labelLeft)
                        labelLeft = fields[j].Label.Left;
                }
            }
            // With labels, the editors' area is the container width minus the label margin on both
            // sides; without labels it is 80 percent of the width.
            controlWidth = labelLeft < 0 ? container.Width * 80 / 100 : container.Width - labelLeft * 2;
            controlLeft = (container.Width - controlWidth) / 2;

            //search max width of label and button
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].Label != null && fields[i].Label.Width > labelWidth)
                {
                    labelWidth = fields[i].Label.Width;
                }
                if (fields[i].Button != null && fields[i].Button.Width > btnWidth)
                {
                    btnWidth = fields[i].Button.Width;
                }
            }

            // Example: container 600 wide, leftmost label at 20, widest label 80, widest button
            // 60, spans 1 and 1: 600 - 40 = 560, then 560 - 142 = 418 for every editor.
            controlWidth = controlWidth - (labelWidth + span1 + span2 + btnWidth);
            for (int i = 0; i < fields.Length; i++)
            {
                // Editors keep their current Left and only their width changes; editor types other
                // than TextBox and ComboBox are left untouched. A row's button goes span2 pixels
                // right of the editor's new right edge.
                if (fields[i].Editor != null)
                {
                    if (fields[i].Editor is TextBox)
                    {
                        TextBox textBox = (TextBox)fields[i].Editor;
                        textBox.Width = controlWidth;
                        if (fields[i].Button != null)
                        {
                            fields[i].Button.Left = textBox.Left + controlWidth + span2;
                        }
                    }
                    if (fields[i].Editor is ComboBox)
                    {
                        ComboBox cbb = (ComboBox)fields[i].Editor;
                        cbb.Width = controlWidth;
                        if (fields[i].Button != null)
                        {
                            fields[i].Button.Left = cbb.Left + controlWidth + span2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查界面窗体大小是否超出显示范围
        /// </summary>
        /// <param name="form"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        private static bool ValidBound(Form form, int x, int y, int w, int h)
        {
            if (w <= 0 || h <= 0)
                return false;

            // The screen chosen is the one with the largest overlap. The rectangle must lie wholly
            // inside its bounds with right and bottom edges strictly less than the screen's, so a
            // form exactly filling the screen is rejected.
            Screen sc = Screen.FromRectangle(new Rectangle(x, y, w, h));
            Rectangle rect = sc.Bounds;
            return (x >= rect.Left) && (y >= rect.Top) && (x + w < rect.Right) && (y + h < rect.Bottom);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The table is created before the file check so it is never null, even when the file
            // is missing or fails to load.
            formSizes = new Hashtable(10);

            string path = strLocalConfigPath + FormSizeXml;
            try
            {
                if (!File.Exists(path))
                    return;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(path);
                System.Xml.XmlNode node = doc.DocumentElement;
                foreach (System.Xml.XmlNode n in node.ChildNodes)
                {
                    string key = n.Name;
                    string value = n.InnerText;
                    // Hashtable.Add throws on a duplicate element name; the catch then logs and
                    // keeps the entries read so far.
                    formSizes.Add(key, value);
                }
            }
            catch(Exception e)
            {
                AppLog.Error(e.Message);
            }
        }
        /// <summary>
        /// 加载缺省界面窗体位置和大小
        /// </summary>
        /// <param name="form"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<string> LoadDefaultSize(Form form, string key, out bool changed)
        {
            changed = false;
            // Returns null when the key is unknown, the entry has fewer than four parts, any of
            // the first four fails to parse, the bounds fail ValidBound, or no extra parts follow.
            if (formSizes.ContainsKey(key))
            {
                string value = formSizes[key] as string;
                string[] values = value.Split(',');
                if (values.Length >= 4)
                {
                    int x;
                    int y;
                    int w;
                    int h;

                    if (int.TryParse(values[0], out x) && int.TryParse(values[1], out y) && int.TryParse(values[2], out w) &&
                        int.TryParse(values[3], out h))
                    {
                        // Width and height must be positive and the whole rectangle on one screen;
                        // otherwise the form keeps its current bounds and changed stays false.
                        if (ValidBound(form, x, y, w, h))
                        {
                            form.Left = x;
                            form.Top = y;
                            form.Width = w;
                            form.Height = h;
                            changed = true;
                        }
                    }

                    //在尺寸调整列表中的列宽度
                    if (changed && values.Length > 4)
                    {
                        List<string> zoomFields = new List<string>(values.Length - 4);
                        for (int i = 4; i < values.Length; i++)
                        {
                            zoomFields.Add(values[i]);
                        }
                        return zoomFields;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 保存界面窗体位置和大小
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SaveDefaultSize(string key, string value)
        {
            //先保存之
            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
            {
                // Indexer assignment adds or replaces, so saving an existing key overwrites its
                // previous value.
                formSizes[key] = value;
                //然后保存文件
                StringBuilder sb = new StringBuilder();
                // The document is rebuilt from every table entry, each key becoming an element
                // name and the value inserted as text without escaping; Init reads entries back by
                // element name, so a key only reloads if it is a valid XML element name.
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Forms>\n");
                foreach (object k in formSizes.Keys)
                {
                    sb.Append(string.Format(@"<{0}>{1}</{0}>", k, formSizes[k])).Append("\n");
                }
                sb.Append("</Forms>");
                
                try
                {
                    // The in-memory value stays updated even when writing the file fails and false
                    // is returned.
                    return FileHelper.SaveLocalFile(strLocalConfigPath, FormSizeXml, sb.ToString());
                }
                catch (Exception exp)
                {
                    AppLog.Error(exp.Message);
                    return false;
                }

            }
            // A null or empty key or value changes nothing and still reports true.
            return true;
        }
    }
}
