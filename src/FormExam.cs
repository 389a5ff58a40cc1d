/*
 * Runs a timed practice session: one Office application (Excel, Word, PowerPoint or Access) is
 * opened on a copied practice file, while this borderless strip along the bottom of the screen
 * shows the current project's task texts. For each project, initTask empties the resources folder,
 * copies that project's files into it and loads the task list from a JSON text file. The Load
 * handler or createNewPanel then builds one button per task, and OpenOffice opens the copy and
 * moves its window to sit above the strip. Submitting saves and quits the Office application,
 * clears resources and moves on to the next project until projectCount is reached. A one-second
 * timer counts down a single 50-minute budget shared by all projects and ends the session when it
 * runs out.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Access = Microsoft.Office.Interop.Access;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using System.Linq;

namespace FENVOVIA
{
    public partial class FormExam : Form
    {
        /// <summary>
        /// Win32 call that places and sizes a top-level window by handle; used to put the Office
        /// window directly above this strip.
        /// </summary>
        [DllImport("user32.dll")]
        public extern static bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Win32 lookup of a top-level window by exact title (class left null); it returns a zero
        /// handle when no window title matches, and MoveWindow then moves nothing.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Primary-screen size, read once when the form is constructed; every layout and window
        /// placement below is derived from it.
        /// </summary>
        int screenWidth = Screen.PrimaryScreen.Bounds.Width;
        int screenHeight = Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Number of projects in this session, set by the constructor from the type string; it
        /// stays 0 for an unrecognised type.
        /// </summary>
        int projectCount;
        /// <summary>
        /// One-based project number, used in the task file name task&lt;n&gt;.txt, the source
        /// folder Selvolia&lt;n&gt; and the practice file name.
        /// </summary>
        int projectId = 1;
        int taskCount = 0;
        /// <summary>
        /// Zero-based index into taskArr of the text currently shown; Back, Next and the task
        /// buttons keep it in step with taskLabel.
        /// </summary>
        int taskId = 0;
        /// <summary>
        /// Taken from the "project_name" field of the task file and shown in projectNameLabel.
        /// </summary>
        string taskProjectName;
        /// <summary>
        /// Selects which Office application and which group of handle fields below are used; only
        /// the fields for this type are ever assigned.
        /// </summary>
        string projectType;
        string path = System.Windows.Forms.Application.StartupPath;

        Excel.Application MSApp;
        Excel.Workbook MSWorkbook;

        Word.Application WordApp;
        Word.Document WordDoc;

        PowerPoint.Application PPTApp;
        PowerPoint.Presentation PPTDoc;

        Access.Application AccessApp;

        string subject;
        JObject jobj;
        JArray taskArr;
        FormSelect formSelect;

        /// <summary>
        /// Remaining exam time, starting at 50 minutes. It is not reset when a new project starts,
        /// so all projects share one budget.
        /// </summary>
        TimeSpan ts = new TimeSpan(0, 50, 0);

        public FormExam(string type, FormSelect fSelect)
        {
            // "ee" and "we" open the same applications as "excel" and "word" but with 5 projects
            // instead of 7. Because subject keeps the raw type, they read their files from
            // separate task folders.
            switch (type)
            {
                case "excel":
                    projectCount = 7;
                    projectType = "excel";
                    break;
                case "ee":
                    projectCount = 5;
                    projectType = "excel";
                    break;
                case "word":
                    projectCount = 7;
                    projectType = "word";
                    break;
                case "we":
                    projectCount = 5;
                    projectType = "word";
                    break;
                case "ppt":
                    projectCount = 7;
                    projectType = "ppt";
                    break;
                case "access":
                    projectCount = 7;
                    projectType = "access";
                    break;
                default:
                    break;
            }
            // subject is the folder name under task\ that doProject copies from.
            subject = type;
            formSelect = fSelect;
            // initTask runs before InitializeComponent; it touches no controls, only files and
            // fields, and it has to set taskCount and taskArr before the Load handler lays out the
            // buttons.
            initTask();
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the current projectId: copies its files into resources, then parses the task
        /// list from them. Callers must follow it with createNewPanel or the Load handler and
        /// OpenOffice, which read taskArr, taskCount and the copied files.
        /// </summary>
        private void initTask()
        {
            //复制一份新的lab文件到resources目录下
            doProject();

            // The task file is read from resources, not from the task folder, so it depends on
            // doProject having just copied it there.
            string taskStr = System.IO.File.ReadAllText(path + @"\resources\" + "task" + projectId + ".txt");
            jobj = JObject.Parse(taskStr);
            // The "task" array holds one entry per button; entry 0 is the overview text shown on
            // the first button, and entries 1..n are the tasks.
            taskArr = JArray.Parse(jobj["task"].ToString());
            taskProjectName = jobj["project_name"].ToString();

            taskCount = taskArr.Count();
            // Every new project starts on the overview text.
            taskId = 0;
        }

        /// <summary>
        /// Lays the strip out along the bottom of the screen. For a 1920x1080 screen: formWidth is
        /// 1820, tx is (1920-1820)/2 = 50 and ty is 1080-270 = 810. OpenOffice later gives the
        /// Office window x 50, y 0, width 1820 and height 810, so it fills the area just above this
        /// form.
        /// </summary>
        private void FormExam_Load(object sender, EventArgs e)
        {
            int formWidth = screenWidth - 100;
            this.Size = new Size(formWidth, 230);
            int tx = (screenWidth - Width) / 2;
            int ty = screenHeight - 270;
            Location = new Point(tx, ty);

            //创建带按钮的任务panel
            int boxWidth, boxHeight, panelLeft, buttonY;
            // The panel is 24 pixels narrower than the form and starts at x 12, leaving a 12-pixel
            // margin on each side.
            panelBox.Width = boxWidth = formWidth - 24;
            panelBox.Height = boxHeight = 178;
            panelBox.Left = 12;
            panelBox.Top = 40;

            // Each task button is 120 pixels wide. With 6 entries and boxWidth 1796, the strip is
            // 720 wide and starts at (1796-720)/2 = 538, which centres it in panelBox.
            panelTask.Width = 120 * taskCount;
            panelTask.Height = 32;
            panelLeft = (boxWidth - 120 * taskCount) / 2;
            panelTask.Location = new Point(panelLeft, 0);
            panelBox.Controls.Add(panelTask);

            projectNameLabel.Text = "项目 " + projectId + " / " + projectCount + " ： " + taskProjectName;

            // The first button reads 概述 and the rest 任务1, 任务2 and so on, so the visible number is
            // one less than the button's index plus one.
            for (var i = 0; i < taskCount; i++)
            {
                Button buttonParent = new Button();
                buttonParent.Width = 120;
                buttonParent.Height = 32;
                buttonParent.Left = i * 120;
                buttonParent.Top = 0;
                buttonParent.Cursor = Cursors.Hand;
                if (i == 0)
                {
                    buttonParent.Text = "概述";
                }
                else
                {
                    buttonParent.Text = "任务" + i;
                }
                // Task_Button parses the number after "button" back out of this Name, so the name
                // must stay "button" followed by index+1.
                buttonParent.Name = "button" + (i + 1);
                buttonParent.Click += Task_Button;
                panelTask.Controls.Add(buttonParent);
            }

            // These two buttons belong to the form, not panelBox, yet they are placed from
            // boxWidth so they stay at the right-hand end for any screen width.
            buttonClose.Location = new Point(boxWidth - 240, 5);
            buttonSubmit.Location = new Point(boxWidth - 108, 5);

            // Back and Next sit 10 pixels above the bottom of the 178-pixel panel: 178-32-10 =
            // 136.
            buttonY = boxHeight - 32 - 10;

            buttonBack.Location = new Point(10, buttonY);
            buttonNext.Location = new Point(boxWidth - 130, buttonY);

            // Centres a 960-pixel span in the panel.
            int taskLeft = (boxWidth - 960) / 2;

            taskLabel.Location = new Point(taskLeft, 50);
            taskLabel.Text = taskArr[0].ToString();
            // The clock, contact label and logo are placed around a point 100 pixels right of
            // centre: the contact label ends to the left of the clock and the logo starts 120
            // pixels to its right.
            int clockLeft = (formWidth - 79) / 2;
            timeLabel.Location = new Point(clockLeft + 100, 10);
            telLabel.Location = new Point(clockLeft - 442  + 100, 10);
            logoPicture.Location = new Point(clockLeft + 120 + 100, 4);

            // The Office window is opened last, after this form's layout is finished.
            OpenOffice();
        }

        /// <summary>
        /// Shared Click handler for every task button. For "button3", Substring(6) gives "3", so
        /// entry 2 is shown and taskId becomes 2, and Back/Next continue from the chosen task.
        /// </summary>
        private void Task_Button(object sender, EventArgs e)
        {
            string btName = ((Button)sender).Name;
            int id = int.Parse(btName.Substring("button".Length));

            taskLabel.Text = taskArr[id - 1].ToString();
            taskId = id - 1;
        }

        /// <summary>
        /// Runs once per second (Interval 1000). It shows ts, then subtracts a second, so the label
        /// reaches 00:00:00 and the timeout branch runs on the following tick, once ts is -1
        /// second.
        /// </summary>
        private void timerEnd_Tick(object sender, EventArgs e)
        {
            if (ts.TotalSeconds < 0)
            {
                // The timer is stopped before the modal dialog, so further ticks cannot raise the
                // dialog again while it is open.
                timerEnd.Enabled = false;
                try
                {
                    // Both answers save, close and quit the Office application and clear
                    // resources. OK also closes the selection form; Cancel returns to it.
                    if (MessageBox.Show("时间已到，是否结束考试？", "答得喵提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        switch (projectType)
                        {
                            case "excel":
                                MSWorkbook.Save();
                                MSWorkbook.Close();
                                MSApp.Quit();
                                break;
                            case "word":
                                WordDoc.Save();
                                object _missing = System.Type.Missing;
                                WordDoc.Close(ref _missing, ref _missing, ref _missing);
                                WordApp.Quit(ref _missing, ref _missing, ref _missing);
                                break;
                            case "ppt":
                                PPTDoc.Save();
                                PPTDoc.Close();
                                PPTApp.Quit();
                                break;
                            case "access":
                                AccessApp.CloseCurrentDatabase();
                                AccessApp.Quit(Access.AcQuitOption.acQuitSaveAll);
                                break;
                            default:
                                break;
                        }
                        // Office is quit before resources is cleared, because DeleteFiles stops at
                        // the first file it cannot delete.
                        DelectDir(path + @"\resources");
                        Close();
                        formSelect.Close();
                    }
                    else
                    {
                        switch (projectType)
                        {
                            case "excel":
                                MSWorkbook.Save();
                                MSWorkbook.Close();
                                MSApp.Quit();
                                break;
                            case "word":
                                WordDoc.Save();
                                object _missing = System.Type.Missing;
                                WordDoc.Close(ref _missing, ref _missing, ref _missing);
                                WordApp.Quit(ref _missing, ref _missing, ref _missing);
                                break;
                            case "ppt":
                                PPTDoc.Save();
                                PPTDoc.Close();
                                PPTApp.Quit();
                                break;
                            case "access":
                                AccessApp.CloseCurrentDatabase();
                                AccessApp.Quit(Access.AcQuitOption.acQuitSaveAll);
                                break;
                            default:
                                break;
                        }
                        DelectDir(path + @"\resources");
                        Close();
                        formSelect.Show();
                    }
                }
                catch (Exception)
                {
                    DelectDir(path + @"\resources");
                    Close();
                    formSelect.Show();
                }
            }

            // Each part is padded to two digits, so 0:05:07 becomes "00:05:07".
            string t = "";
            t += ts.Hours.ToString().Length == 2 ? ts.Hours.ToString() : "0" + ts.Hours.ToString();
            t += ":";
            t += ts.Minutes.ToString().Length == 2 ? ts.Minutes.ToString() : "0" + ts.Minutes.ToString();
            t += ":";
            t += ts.Seconds.ToString().Length == 2 ? ts.Seconds.ToString() : "0" + ts.Seconds.ToString();
            // The built string is used as a custom DateTime format, in which digits pass through
            // literally and ':' becomes the culture's time separator, so the current time itself
            // does not appear in the label.
            timeLabel.Text = DateTime.Now.ToString(t);
            ts = ts.Subtract(new TimeSpan(0, 0, 1));
        }

        /// <summary>
        /// Rebuilds the task strip for a project loaded by initTask. It removes the previous
        /// project's buttons first so that their count matches the new taskCount. It does not move
        /// the form's own buttons, because the width is unchanged.
        /// </summary>
        private void createNewPanel()
        {
            panelTask.Controls.Clear();
            //创建带按钮的任务panel
            int boxWidth, panelLeft, taskLeft;

            // screenWidth - 124 equals formWidth - 24 from the Load handler, so the panel keeps
            // the same size.
            panelBox.Width = boxWidth = screenWidth - 124;
            panelBox.Height = 178;
            panelBox.Left = 12;
            panelBox.Top = 40;
            panelTask.Width = 120 * taskCount;
            panelTask.Height = 32;
            
            panelLeft = (boxWidth - 120 * taskCount) / 2;
            panelTask.Location = new Point(panelLeft, 0);
            panelBox.Controls.Add(panelTask);

            taskLeft = (boxWidth - 960) / 2;

            taskLabel.Location = new Point(taskLeft, 50);
            // Shows the overview entry, matching the taskId of 0 set by initTask.
            taskLabel.Text = taskArr[0].ToString();

            projectNameLabel.Text = "项目 " + projectId + " / " + projectCount + " ： " + taskProjectName;

            for (var i = 0; i < taskCount; i++)
            {
                Button buttonParent = new Button();
                buttonParent.Width = 120;
                buttonParent.Height = 32;
                buttonParent.Left = i * 120;
                buttonParent.Top = 0;
                buttonParent.Cursor = Cursors.Hand;
                if (i == 0)
                {
                    buttonParent.Text = "概述";
                }
                else
                {
                    buttonParent.Text = "任务" + i;
                }
                buttonParent.Name = "button" + (i + 1);
                buttonParent.Click += Task_Button;
                panelTask.Controls.Add(buttonParent);
            }
        }

        /// <summary>
        /// The resources folder is emptied, then filled from
        /// task\&lt;subject&gt;\Selvolia&lt;projectId&gt;. The practice file and the task text are
        /// both read from there.
        /// </summary>
        private void doProject()
        {
            //清空resources目录中的文件
            DelectDir(path + @"\resources");

            //从lab文件目录复制对应的Selvolia文件到resources目录下
            string sourcePath = path + @"\task\" + subject + @"\Selvolia" + projectId;
            // Files are copied over with overwrite on, and DeleteFiles leaves folders in place, so
            // existing subfolders of resources are reused.
            string savePath = path + @"\resources";

            // The bool result is not checked here. If a copy fails, initTask goes on to read
            // whatever task file is in resources.
            CopyOldLabFilesToNewLab(sourcePath, savePath);
        }

        /// <summary>
        /// Opens resources\Selvolia&lt;projectId&gt; with the extension for projectType and gives
        /// the window the rectangle worked out in the Load handler.
        /// </summary>
        private void OpenOffice()
        {
            int formWidth = (screenWidth - 100);
            int formHeight = (screenHeight - 270);
            string filePath = path + @"\resources\Selvolia" + projectId;
            IntPtr h;

            switch (projectType)
            {
                case "excel":
                    MSApp = new Excel.Application();
                    filePath += ".xlsx";
                    MSWorkbook = MSApp.Workbooks.Open(filePath);
                    MSApp.Visible = true;
                    // Excel exposes its own window handle, so it is made visible first and then
                    // moved by that handle.
                    h = new IntPtr(MSApp.Hwnd);//获取句柄
                    MoveWindow(h, 50, 0, formWidth, formHeight, true); //移动窗口到指定位置
                    break;
                case "word":
                    WordApp = new Word.Application();
                    filePath += ".docx";
                    WordDoc = WordApp.Documents.Open(filePath);
                    // Word and the others are found by window title, so the window is moved only
                    // if its title matches this text exactly.
                    h = FindWindow(null, "Selvolia" + projectId + " - word");
                    MoveWindow(h, 50, 0, formWidth, formHeight, true); //移动窗口到指定位置
                    WordApp.Visible = true;
                    break;
                case "ppt":
                    PPTApp = new PowerPoint.Application();
                    filePath += ".pptx";
                    // The arguments are ReadOnly false, Untitled false and WithWindow true; the
                    // window shows with the presentation, so Visible is not set.
                    PPTDoc = PPTApp.Presentations.Open(filePath, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse, Office.MsoTriState.msoTrue);
                    h = FindWindow(null, "Selvolia" + projectId + " - PowerPoint");
                    MoveWindow(h, 50, 0, formWidth, formHeight, true); //移动窗口到指定位置
                    break;
                case "access":
                    AccessApp = new Access.Application();
                    filePath += ".accdb";
                    AccessApp.OpenCurrentDatabase(filePath);
                    // The Access title includes the full file path, so the move only works while
                    // that path appears in the window title as written here.
                    h = FindWindow(null, "Access - Selvolia" + projectId + " : 数据库- " + filePath + " (Access 2007 - 2016 文件格式)");
                    MoveWindow(h, 50, 0, formWidth, formHeight, true); //移动窗口到指定位置
                    AccessApp.Visible = true;
                    break;
                default:
                    break;
            }
        }

        #region 复制旧的实验文件到新的实验文件夹

        /// <summary>
        /// Recursively copies every file and subfolder from sourcePath into savePath, overwriting
        /// files that already exist and skipping a file named exactly ".lab". It returns false at
        /// the first exception, which can leave a partial copy.
        /// </summary>
        public bool CopyOldLabFilesToNewLab(string sourcePath, string savePath)
        {
            //要复制到的目标目录不存在则创建该目录
            if (!System.IO.Directory.Exists(savePath))
            {
                // Created before the try, so a failure here is not caught and is thrown to the
                // caller.
                System.IO.Directory.CreateDirectory(savePath);
            }
            try
            {
                //复制目录
                string[] sourceDirs = System.IO.Directory.GetDirectories(sourcePath);
                //复制文件
                string[] sourceFiles = System.IO.Directory.GetFiles(sourcePath);
                //先复制文件到目标目录，如果有错误则返回false
                if (sourceFiles.Length > 0)
                {
                    for (int i = 0; i < sourceFiles.Length; i++)
                    {
                        // Path.GetFileName keeps the extension, so only a file whose whole name is
                        // ".lab" is skipped.
                        if (Path.GetFileName(sourceFiles[i]) != ".lab")
                            System.IO.File.Copy(sourcePath + @"\" + Path.GetFileName(sourceFiles[i]), savePath + @"\" + Path.GetFileName(sourceFiles[i]), true);
                    }
                }
                if (sourceDirs.Length > 0)
                {
                    for (int j = 0; j < sourceDirs.Length; j++)
                    {
                        string[] soureFile = System.IO.Directory.GetDirectories(sourcePath + @"\" + Path.GetFileName(sourceDirs[j]));
                        // Each subfolder is copied by a recursive call, which creates the matching
                        // target folder.
                        CopyOldLabFilesToNewLab(sourcePath + @"\" + Path.GetFileName(sourceDirs[j]), savePath + @"\" + Path.GetFileName(sourceDirs[j]));
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes every file in dirPath and its subfolders but leaves the folders. dirPath must
        /// exist, because DirectoryInfo.GetFiles throws DirectoryNotFoundException otherwise.
        /// </summary>
        public void DeleteFiles(string dirPath)
        {
            var di = new DirectoryInfo(dirPath);
            var fis = di.GetFiles();

            foreach (var fi in fis)
            {
                try
                {
                    File.Delete(fi.FullName);
                }
                catch (Exception)
                {
                    // The exception is rethrown, so one file that cannot be deleted stops the
                    // deletion of any files after it.
                    throw;
                }
            }

            var dis = di.GetDirectories();

            foreach (var item in dis)
            {
                DeleteFiles(item.FullName);
            }
        }

        /// <summary>
        /// Only calls DeleteFiles; the folder tree itself stays.
        /// </summary>
        public void DelectDir(string dirPath)
        {
            DeleteFiles(dirPath);
        }

        #endregion

        #region 按钮功能

        /// <summary>
        /// Asks for confirmation. On OK it saves, closes and quits the Office application, clears
        /// resources and closes both this form and the selection form. Cancel changes nothing.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否确认结束考试？", "答得喵提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    switch (projectType)
                    {
                        case "excel":
                            MSWorkbook.Save();
                            MSWorkbook.Close();
                            MSApp.Quit();
                            break;
                        case "word":
                            WordDoc.Save();
                            object _missing = System.Type.Missing;
                            WordDoc.Close(ref _missing, ref _missing, ref _missing);
                            WordApp.Quit(ref _missing, ref _missing, ref _missing);
                            break;
                        case "ppt":
                            PPTDoc.Save();
                            PPTDoc.Close();
                            PPTApp.Quit();
                            break;
                        case "access":
                            AccessApp.CloseCurrentDatabase();
                            AccessApp.Quit(Access.AcQuitOption.acQuitSaveAll);
                            break;
                        default:
                            break;
                    }
                    DelectDir(path + @"\resources");
                    Close();
                    formSelect.Close();
                }
            }
            catch (Exception)
            {
                DelectDir(path + @"\resources");
                Close();
                formSelect.Close();
                return;
            }
        }

        /// <summary>
        /// Saves and quits the current project's Office application, then either loads the next
        /// project or, after the last one, finishes the session.
        /// </summary>
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                switch (projectType)
                {
                    case "excel":
                        MSWorkbook.Save();
                        MSWorkbook.Close();
                        MSApp.Quit();
                        break;
                    case "word":
                        WordDoc.Save();
                        object _missing = System.Type.Missing;
                        WordDoc.Close(ref _missing, ref _missing, ref _missing);
                        WordApp.Quit(ref _missing, ref _missing, ref _missing);
                        break;
                    case "ppt":
                        PPTDoc.Save();
                        PPTDoc.Close();
                        PPTApp.Quit();
                        break;
                    case "access":
                        AccessApp.CloseCurrentDatabase();
                        AccessApp.Quit(Access.AcQuitOption.acQuitSaveAll);
                        break;
                    default:
                        break;
                }
                DelectDir(path + @"\resources");
                // With projectCount 5, submitting project 4 loads project 5, and submitting
                // project 5 shows the completion dialog.
                if (projectId < projectCount)
                {
                    projectId++;
                    // The order matters: initTask copies the files and sets taskArr and taskCount,
                    // createNewPanel reads them, and OpenOffice opens the copied file.
                    initTask();
                    createNewPanel();
                    OpenOffice();
                }
                else
                {
                    // OK returns to the selection form; Cancel closes it too.
                    if (MessageBox.Show("恭喜你，完成了模拟考试，解题步骤，请参考书籍《MOS Office 2016 七合一 高分必看》。本软件功能持续更新中，关注公众号：答得喵考试中心，了解更新动态。", "答得喵提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        Close();
                        formSelect.Show();
                    }
                    else
                    {
                        Close();
                        formSelect.Close();
                    }
                }
            }
            catch (Exception)
            {
                // If the save or close failed, projectId has not advanced. The same project is
                // then copied fresh and reopened, so earlier edits to it are replaced.
                // The Office application is quit first, so that neither answer leaves it running.
                // It may have quit already, and then the failure is ignored.
                try
                {
                    switch (projectType)
                    {
                        case "excel":
                            MSApp.Quit();
                            break;
                        case "word":
                            object _missing = System.Type.Missing;
                            WordApp.Quit(ref _missing, ref _missing, ref _missing);
                            break;
                        case "ppt":
                            PPTApp.Quit();
                            break;
                        case "access":
                            AccessApp.Quit(Access.AcQuitOption.acQuitSaveAll);
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                }
                if (MessageBox.Show("考试中请勿关闭文件，是否继续考试？", "答得喵提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    initTask();
                    createNewPanel();
                    OpenOffice();
                }
                else
                {
                    Close();
                    formSelect.Show();
                }
                return;
            }
        }

        //上一个任务
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Stops at the overview entry; at index 0 nothing changes.
            if (taskId > 0)
            {
                taskId--;
                taskLabel.Text = taskArr[taskId].ToString();
            }
        }

        //下一个任务
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Stops at the last entry; with 6 entries taskId never goes past 5.
            if (taskId < taskCount - 1)
            {
                taskId++;
                taskLabel.Text = taskArr[taskId].ToString();
            }
        }

        #endregion
    }
}
