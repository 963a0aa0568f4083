using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Koordinatensystem_drehen;
using Xunit;

// Form1 and the Tekla stand-in share process state (environment, console, work plane).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    /// <summary>
    /// Form title first, then the texts of the controls that the label test lists, joined by '|'.
    /// </summary>
    private const string German = "Koordinatensystem drehen|Hilfe|Drehung um 90 Grad|in Teil|um Achse|Beenden|Drehen";
    private const string English = "Rotate coordinate system|Help|Rotate by 90 degree|in part|around axis|quit|rotate";
    private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string model;

    public Form1Tests()
    {
        Directory.CreateDirectory(dir);
        model = Path.Combine(dir, "model.txt");
        // The picker numbers these parts 1 to 3 in file order. The Beam's X (0,1,0) and Y (-1,0,0)
        // give Z (0,0,1).
        File.WriteAllText(model, "Beam 1,2,3 0,1,0 -1,0,0\nPolyBeam 0,0,0 1,0,0 0,0,1\nContourPlate 5,0,0 0,0,1 1,0,0\n");
        Environment.SetEnvironmentVariable("TS_MODEL", model);
        // Each test gets a new instance, so every test starts with English and an open model
        // unless it overrides them.
        Environment.SetEnvironmentVariable("XS_LANGUAGE", "ENGLISH");
    }

    private static Form1 Show()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too, such as those inside groupBox1. Single throws if the name
        // is missing or appears twice.
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>Clicks the button and returns the last work plane that CommitChanges shows.</summary>
    private static string Click(Form form, string button, string pickAnswer = "")
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // An empty reader makes ReadLine return null, which the picker treats as an interruption.
        Console.SetIn(new StringReader(pickAnswer));
        Find<Button>(form, button).PerformClick();
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        string shown = output.ToString();
        // Only the last work plane shown counts. If none was shown, LastIndexOf gives -1 and
        // Substring throws.
        return shown.Substring(shown.LastIndexOf("Work plane:")).Trim();
    }

    [Theory]
    [InlineData("GERMAN", true, German)]
    [InlineData("ENGLISH", true, English)]
    [InlineData("ENGLISH", false, German)]
    public void Labels_follow_XS_LANGUAGE_with_a_model_open(string language, bool modelOpen, string labels)
    {
        Environment.SetEnvironmentVariable("XS_LANGUAGE", language);
        if (!modelOpen)
            Environment.SetEnvironmentVariable("TS_MODEL", Path.Combine(dir, "none.txt"));
        using (Form1 form = Show())
        {
            string shown = string.Join("|", new[] { form.Text }.Concat(new[] { "Hilfe", "label_Drehung", "button_inTeil", "groupBox1", "button_end", "button_rotate" }
                .Select(name => Find<Control>(form, name).Text)));
            Assert.Equal(labels, shown);
        }
    }

    [Theory]
    [InlineData("radioButton_plusx", "X (1, 0, 0) Y (0, 0, 1) Z (0, -1, 0)")]
    [InlineData("radioButton_minusx", "X (1, 0, 0) Y (0, 0, -1) Z (0, 1, 0)")]
    [InlineData("radioButton_plusy", "X (0, 0, -1) Y (0, 1, 0) Z (1, 0, 0)")]
    [InlineData("radioButton_minusy", "X (0, 0, 1) Y (0, 1, 0) Z (-1, 0, 0)")]
    [InlineData("radioButton_plusz", "X (0, 1, 0) Y (-1, 0, 0) Z (0, 0, 1)")]
    [InlineData("radioButton_minusz", "X (0, -1, 0) Y (1, 0, 0) Z (0, 0, 1)")]
    public void Rotate_turns_the_work_plane_by_90_degrees_about_the_axis(string axis, string plane)
    {
        using (Form1 form = Show())
        {
            Find<RadioButton>(form, axis).Checked = true;
            Assert.Equal("Work plane: origin (0, 0, 0) " + plane, Click(form, "button_rotate"));
        }
    }

    [Theory]
    [InlineData("1", "origin (1, 2, 3) X (0, 1, 0) Y (-1, 0, 0) Z (0, 0, 1)")]
    [InlineData("2", "origin (0, 0, 0) X (1, 0, 0) Y (0, 0, 1) Z (0, -1, 0)")]
    [InlineData("3", "origin (5, 0, 0) X (0, 0, 1) Y (1, 0, 0) Z (0, 1, 0)")]
    public void In_part_sets_the_work_plane_to_the_picked_part(string pick, string plane)
    {
        using (Form1 form = Show())
            Assert.Equal("Work plane: " + plane, Click(form, "button_inTeil", pick + "\n"));
    }

    [Fact]
    public void An_interrupted_pick_leaves_the_work_plane()
    {
        using (Form1 form = Show())
        {
            string picked = Click(form, "button_inTeil", "3\n");
            // An empty line and the end of input both interrupt. The form is still expected to
            // show the unchanged plane.
            Assert.Equal(picked, Click(form, "button_inTeil", "\n"));
            Assert.Equal(picked, Click(form, "button_inTeil", ""));
        }
    }

    [Fact]
    public void Quit_ends_the_application()
    {
        Form1 form = new Form1();
        bool timedOut = false;
        // Fallback: if quitting leaves the loop running, the timer closes the form after 10 s, and
        // timedOut fails the test.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 10000 };
        timer.Tick += (s, e) => { timedOut = true; form.Close(); };
        // Clicking in Shown means the message loop is already running when quit is pressed.
        form.Shown += (s, e) => { timer.Start(); Find<Button>(form, "button_end").PerformClick(); };
        Application.Run(form);
        timer.Stop();
        Assert.False(timedOut);
    }

    [Fact]
    public void Help_starts_the_reader_once_with_the_first_help_file_found()
    {
        string calls = Path.Combine(dir, "calls");
        File.WriteAllText(Path.Combine(dir, "AcroRd32.exe"), "#!/bin/sh\nprintf '%s\\n' \"$1\" >> " + calls + "\n");
        Process.Start("chmod", "+x " + Path.Combine(dir, "AcroRd32.exe")).WaitForExit();
        Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
        foreach (string folder in new[] { "b", "c" })
        {
            Directory.CreateDirectory(Path.Combine(dir, folder, "modeling"));
            File.WriteAllText(Path.Combine(dir, folder, "modeling", "TeklaStructures_Script_Koordinatensystem_drehen_help.pdf"), "");
        }
        // Folder a has no help file, so b holds the first one found, and c must not be opened.
        Environment.SetEnvironmentVariable("XS_MACRO_DIRECTORY", Path.Combine(dir, "a") + ";" + Path.Combine(dir, "b") + ";" + Path.Combine(dir, "c"));
        using (Form1 form = Show())
            Find<Button>(form, "Hilfe").PerformClick();
        // Waits up to 5 s (50 × 100 ms) for the reader to start, then 1 s more so a second start
        // would also be recorded.
        for (int i = 0; i < 50 && !File.Exists(calls); i++)
            Thread.Sleep(100);
        Thread.Sleep(1000);
        // The expected path uses backslashes after the folder, whatever separator Path.Combine
        // uses.
        Assert.Equal(new[] { Path.Combine(dir, "b") + "\\modeling\\TeklaStructures_Script_Koordinatensystem_drehen_help.pdf" }, File.ReadAllLines(calls));
    }
}
