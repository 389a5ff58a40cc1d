using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENVOVIA;
using Xunit;

public class ExamTests
{
    const string Completed = "恭喜你，完成了模拟考试";
    const string DoNotClose = "考试中请勿关闭文件，是否继续考试？";

    [Fact]
    public void StartShowsTheSixExams()
    {
        string[] offered = null;
        // Started before the entry point is invoked because Main blocks in Application.Run; the
        // first tick disposes the timer, so it runs once, reads the buttons and closes every form,
        // which ends Run and lets Invoke return.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            try
            {
                var select = Application.OpenForms.OfType<FormSelect>().Single();
                // Each entry is Tag then Text in TabIndex order, so the assert checks both the
                // exam types passed on and the order on screen.
                offered = select.Controls.OfType<Button>().OrderBy(b => b.TabIndex).Select(b => b.Tag + " " + b.Text).ToArray();
            }
            finally
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    form.Close();
            }
        };
        timer.Start();

        typeof(FormSelect).Assembly.EntryPoint.Invoke(null, null);

        Assert.Equal(new[] { "excel Excel 考试", "ee Excel 专家考试", "word Word 考试", "we Word 专家考试", "ppt PowerPoint 考试", "access Access 考试" }, offered);
    }

    [Fact]
    public void StartingAnExamShowsProjectOneAndOpensItsFile()
    {
        using (var exam = new Exam("buttonEe"))
        {
            Assert.Equal("项目 1 / 5 ： 区域业绩分析", exam.Title);
            Assert.Equal("你在为销售总监分析各区域的季度业绩。", exam.Task);
            Assert.Equal(new[] { "概述", "任务1", "任务2" }, exam.TaskButtons);
            // The resources folder holds only the current project's file and its task text.
            Assert.Equal(new[] { "Selvolia1.xlsx", "task1.txt" }, Exam.Resources);
            Assert.Contains(exam.OfficeCalls, c => c.StartsWith("Excel: Open ") && c.EndsWith(@"resources\Selvolia1.xlsx"));
            Assert.True(exam.Form.Visible);
            Assert.False(exam.Select.Visible);
        }
    }

    [Fact]
    public void TaskButtonsAndStepsShowEachTaskAndStopAtBothEnds()
    {
        using (var exam = new Exam("buttonExcel"))
        {
            exam.Press("button3");
            Assert.Equal("为A2:F20应用表格样式“浅色 9”。", exam.Task);
            exam.Press("buttonNext");
            exam.Press("buttonNext");
            Assert.Equal("在G列用公式计算每位员工的出勤天数合计。", exam.Task);
            // One Back after two Nexts shows button3's task again, so only the first Next moved
            // and the second stayed on the last task.
            exam.Press("buttonBack");
            Assert.Equal("为A2:F20应用表格样式“浅色 9”。", exam.Task);
            exam.Press("buttonBack");
            exam.Press("buttonBack");
            Assert.Equal("你在行政部整理员工的月度考勤记录。", exam.Task);
            exam.Press("buttonNext");
            Assert.Equal("在“考勤”工作表中，将A1:F1合并后居中。", exam.Task);
        }
    }

    [Fact]
    public void SubmittingSavesClosesAndOpensTheNextProject()
    {
        using (var exam = new Exam("buttonWord"))
        {
            exam.Press("button2");
            var prompts = Exam.Answer(DialogResult.OK, () => exam.Press("buttonSubmit"));

            Assert.Empty(prompts);
            Assert.Equal(new[] { "Save", "Close", "Quit", "Open" }, exam.OfficeCalls.Skip(2).Take(4).Select(c => c.Split(' ')[1]));
            Assert.EndsWith(@"resources\Selvolia2.docx", exam.OfficeCalls[5]);
            Assert.Equal("项目 2 / 7 ： 会议通知", exam.Title);
            Assert.Equal("办公室需要发出一份部门会议通知。", exam.Task);
            Assert.Equal(new[] { "概述", "任务1", "任务2" }, exam.TaskButtons);
            Assert.Equal(new[] { "Selvolia2.docx", "task2.txt" }, Exam.Resources);
        }
    }

    [Theory]
    [InlineData("buttonExcel", 7, DialogResult.OK)]
    [InlineData("buttonEe", 5, DialogResult.OK)]
    [InlineData("buttonWord", 7, DialogResult.OK)]
    [InlineData("buttonWe", 5, DialogResult.Cancel)]
    [InlineData("buttonPpt", 7, DialogResult.OK)]
    [InlineData("buttonAccess", 7, DialogResult.OK)]
    public void EveryProjectOfEachExamOpensUpToTheCompletionPrompt(string selectButton, int projects, DialogResult answer)
    {
        using (var exam = new Exam(selectButton))
        {
            // Projects 1 to n-1 are each submitted with no prompt, and each submit shows the next
            // project's title.
            for (var project = 2; project <= projects; project++)
            {
                Assert.Empty(Exam.Answer(DialogResult.OK, () => exam.Press("buttonSubmit")));
                Assert.StartsWith("项目 " + project + " / " + projects + " ： ", exam.Title);
                Assert.True(exam.TaskButtons.Length > 1);
            }
            var prompts = Exam.Answer(answer, () => exam.Press("buttonSubmit"));

            Assert.StartsWith(Completed, Assert.Single(prompts));
            Assert.True(exam.Form.IsDisposed);
            // OK on the completion prompt shows the selection again; Cancel disposes it, so no
            // form is left open.
            Assert.Equal(answer == DialogResult.OK, exam.Select.Visible);
            Assert.Equal(answer == DialogResult.Cancel, exam.Select.IsDisposed);
        }
    }

    [Fact]
    public void SubmittingAfterTheFileWasClosedReloadsTheSameProjectAfreshOnOk()
    {
        using (var exam = new Exam("buttonPpt"))
        {
            // Closes the presentation through the private PPTDoc field, then changes the file, so
            // the test can tell whether the resource is copied anew on reload.
            exam.Field<Microsoft.Office.Interop.PowerPoint.Presentation>("PPTDoc").Close();
            File.WriteAllText(Path.Combine(Exam.ResourcesFolder, "Selvolia1.pptx"), "edited");

            var prompts = Exam.Answer(DialogResult.OK, () => exam.Press("buttonSubmit"));

            Assert.Equal(new[] { DoNotClose }, prompts);
            Assert.Equal("项目 1 / 7 ： 新品发布会", exam.Title);
            Assert.Equal(new[] { "Selvolia1.pptx", "task1.txt" }, Exam.Resources);
            // The edited text is gone, so the project's file was put back fresh rather than
            // reopened as it was left.
            Assert.NotEqual("edited", File.ReadAllText(Path.Combine(Exam.ResourcesFolder, "Selvolia1.pptx")));
            Assert.EndsWith(@"resources\Selvolia1.pptx", exam.OfficeCalls.Last());
            Assert.False(exam.Form.IsDisposed);
        }
    }

    [Fact]
    public void SubmittingAfterTheFileWasClosedReturnsToTheSelectionOnCancel()
    {
        using (var exam = new Exam("buttonExcel"))
        {
            exam.Field<Microsoft.Office.Interop.Excel.Workbook>("MSWorkbook").Close();

            var prompts = Exam.Answer(DialogResult.Cancel, () => exam.Press("buttonSubmit"));

            Assert.Equal(new[] { DoNotClose }, prompts);
            Assert.True(exam.Form.IsDisposed);
            Assert.True(exam.Select.Visible);
        }
    }

    [Fact]
    public void EndingTheExamSavesClosesEmptiesResourcesAndEndsTheProgram()
    {
        using (var exam = new Exam("buttonAccess"))
        {
            var prompts = Exam.Answer(DialogResult.OK, () => exam.Press("buttonClose"));

            Assert.Equal(new[] { "是否确认结束考试？" }, prompts);
            // The first two words of each call after the first two: only the database close and
            // the Access quit follow, with no save.
            Assert.Equal(new[] { "Access: Close", "Access: Quit" }, exam.OfficeCalls.Skip(2).Select(c => string.Join(" ", c.Split(' ').Take(2))));
            Assert.Empty(Exam.Resources);
            Assert.True(exam.Form.IsDisposed);
            Assert.True(exam.Select.IsDisposed);
        }
    }

    [Fact]
    public void CancellingTheEndLeavesTheExamAsItWas()
    {
        using (var exam = new Exam("buttonWord"))
        {
            var calls = exam.OfficeCalls.Length;

            Exam.Answer(DialogResult.Cancel, () => exam.Press("buttonClose"));

            // An unchanged count means cancelling made no Office call at all.
            Assert.Equal(calls, exam.OfficeCalls.Length);
            Assert.Equal(new[] { "Selvolia1.docx", "task1.txt" }, Exam.Resources);
            Assert.Equal("项目 1 / 7 ： 公司简介", exam.Title);
            Assert.True(exam.Form.Visible);
        }
    }

    [Fact]
    public void TheCountdownRunsOverTheWholeExam()
    {
        using (var exam = new Exam("buttonExcel"))
        {
            Exam.PumpUntil(() => exam.Text("timeLabel") != "");
            // Fifty minutes are shown first, and the first change is down by one second.
            Assert.Equal("00:50:00", exam.Text("timeLabel"));
            Exam.PumpUntil(() => exam.Text("timeLabel") != "00:50:00");
            Assert.Equal("00:49:59", exam.Text("timeLabel"));

            Exam.Answer(DialogResult.OK, () => exam.Press("buttonSubmit"));
            Exam.PumpUntil(() => exam.Text("timeLabel") != "00:49:59");

            // After submitting, the count goes on from 00:49:59 instead of restarting at 00:50:00,
            // so one countdown spans all projects.
            Assert.Equal("00:49:58", exam.Text("timeLabel"));
        }
    }

    [Theory]
    [InlineData(DialogResult.OK)]
    [InlineData(DialogResult.Cancel)]
    public void WhenTimeIsUpTheExamIsSavedClosedAndEnded(DialogResult answer)
    {
        using (var exam = new Exam("buttonExcel"))
        {
            // The private ts is set to minus one second; pumping messages then brings the time-up
            // prompt.
            exam.SetField("ts", TimeSpan.FromSeconds(-1));

            var prompts = Exam.Answer(answer, () => Exam.PumpUntil(() => exam.Form.IsDisposed));

            Assert.Equal(new[] { "时间已到，是否结束考试？" }, prompts);
            // Skip(3) passes the first three calls; whichever answer is given, the workbook is
            // saved and closed and Excel quits.
            Assert.Equal(new[] { "Save", "Close", "Quit" }, exam.OfficeCalls.Skip(3).Select(c => c.Split(' ')[1]));
            Assert.Empty(Exam.Resources);
            Assert.True(exam.Form.IsDisposed);
            // Unlike the completion prompt, OK here disposes the selection and Cancel shows it
            // again.
            Assert.Equal(answer == DialogResult.Cancel, exam.Select.Visible);
            Assert.Equal(answer == DialogResult.OK, exam.Select.IsDisposed);
        }
    }
}
