/*
 * Runs a small always-on-top dialog that changes the current work plane of a connected Tekla
 * Structures model, either to a 90 degree rotation around a chosen axis or to the local coordinate
 * system of a picked part. The constructor sets up the controls, then reads the language and macro
 * directory options, which fill the captions, the help error text and the help search path. The
 * help button searches that path for a PDF and starts an external reader on it. Both plane buttons
 * check the model connection, set the plane through the model's work plane handler and then
 * commit.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;


namespace Koordinatensystem_drehen
{
    public partial class Form1 : Form
    {
        #region (2) - private variables

        // of the language for help and buttons
        private string m_TSLanguage = "";
        /// <summary>
        /// Message shown when the reader process cannot be started; it is set only when the model
        /// connection succeeds at start-up.
        /// </summary>
        private string noAdobeFound = "";
        // path of the help file
        private string pathhelpFile = "";

        #endregion 


        #region (1) - Constructor

        public Form1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the captions of controls
            // created there.
            InitializaeLanguage();
        }
        
        #endregion



        #region (4) - private functions

        #region (4.1) - InitializaeLanguage
        /// <summary>
        /// Without a model connection nothing is read, so the designer captions stay and both
        /// strings stay empty.
        /// </summary>
        private void InitializaeLanguage()
        {
            Model m = new Model();
            if (m.GetConnectionStatus())
            {
                // read the Tekla Language
                TeklaStructuresSettings.GetAdvancedOption("XS_LANGUAGE", ref m_TSLanguage);
                
                // read the value from the path
                TeklaStructuresSettings.GetAdvancedOption("XS_MACRO_DIRECTORY", ref pathhelpFile);

                //-----------------------------------------------------------------------------------
                if (m_TSLanguage.Equals("GERMAN"))
                {
                    Hilfe.Text = "Hilfe";
                    this.Text = "Koordinatensystem drehen";
                    label_Drehung.Text = "Drehung um 90 Grad";
                    button_inTeil.Text = "in Teil";
                    groupBox1.Text = "um Achse";
                    button_end.Text = "Beenden";
                    button_rotate.Text = "Drehen";
                    noAdobeFound = "Um die Hilfe Datei anzusehen, "
                                + "müssen Sie den Acrobat Reader auf Ihrem Rechner installiert haben!";
                }
                else
                {
                    this.Text = "Rotate coordinate system";
                    Hilfe.Text = "Help";
                    label_Drehung.Text = "Rotate by 90 degree";
                    groupBox1.Text = "around axis";
                    button_inTeil.Text = "in part";
                    button_end.Text = "quit";
                    button_rotate.Text = "rotate";
                    noAdobeFound = "To view the help file you need to have "
                                + "Acrobat Reader installed on this computer!";
                }
                //-----------------------------------------------------------------------------------
                this.Refresh();
            }
        }
        #endregion



        #region (4.2) - show the Dialogbox Hilfe (help)
        /// <summary>
        /// For each folder, the file name is the folder plus "\modeling\" plus the fixed PDF name;
        /// for "C:\a;D:\b" it checks C:\a\modeling\... and then D:\b\modeling\... An empty option
        /// gives one entry, "", so a relative path is checked.
        /// </summary>
        private void Hilfe_Click(System.Object sender, System.EventArgs e)
        {
            // The macro directory option can list several folders separated by ';', and each is
            // searched until the first help file is found.
            string[] tPaths = pathhelpFile.Split(';');
            // Modelpath with Info file
            for (int i = 0; i < tPaths.Length; i++)
            {
                // Any exception while building or checking this folder's path is swallowed, and
                // the loop moves on to the next folder.
                try
                {
                    string sheetfile = tPaths[i] + "\\modeling\\TeklaStructures_Script_"
                                     + "Koordinatensystem_drehen_help.pdf";
                    FileInfo fileBIM = new FileInfo(sheetfile);
                    if (fileBIM.Exists)
                    {
                        //Now it is possible to open the file with the help of the adobe reader
                        // requires a  installation of Acrobat Reader on the computer
                        Process pdfProcess = new Process();
                        // The inner try only guards Start, so a failed launch shows the message
                        // but still counts as found, and the loop stops.
                        pdfProcess.EnableRaisingEvents = true;
                        // here load the adobe reader with the file as argument that is the path of the file
                        pdfProcess.StartInfo.FileName = "AcroRd32.exe";
                        try
                        {
                            // Open the sheetfile
                            pdfProcess.StartInfo.Arguments = "\"" + sheetfile + "\"";
                            // Start throws if AcroRd32.exe cannot be started.
                            pdfProcess.Start();
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show(noAdobeFound);
                        }
                        // releases the process handle; the reader keeps running
                        pdfProcess.Dispose();
                        // Ends the search at the first existing file, so later folders are never
                        // opened.
                        break;
                    }//if (fileBIM.Exists)
                }
                catch 
                { 
                    // no macro files found
                }
            }
        }
        #endregion


        #region (4.3) - drehen in Teil
        /// <summary>
        /// Sets the work plane to the coordinate system of one picked contour plate, beam or
        /// polybeam. Any other picked type leaves the plane unchanged.
        /// </summary>
        private void button_inTeil_Click(object sender, EventArgs e)
        {
            Model model = new Model();
            if (model.GetConnectionStatus())
            {
                try
                {
                    // PickObject waits for the user to select one object in the model view.
                    Tekla.Structures.Model.UI.Picker Pkr = new Picker();
                    ModelObject pickedObject = Pkr.PickObject(Picker.PickObjectEnum.PICK_ONE_OBJECT);

                    WorkPlaneHandler workplanehander = model.GetWorkPlaneHandler();

                    // The full runtime type name must match exactly, so only these three concrete
                    // types are handled, and at most one branch can apply.
                    if (pickedObject.GetType().ToString().Equals("Tekla.Structures.Model.ContourPlate"))
                    {
                        ContourPlate contourpl = pickedObject as ContourPlate;
                        
                        // GetCoordinateSystem returns the part's own origin and axes, which become
                        // the new current plane.
                        TransformationPlane transformationPlane = new TransformationPlane(contourpl.GetCoordinateSystem());
                        workplanehander.SetCurrentTransformationPlane(transformationPlane);
                    }

                    if (pickedObject.GetType().ToString().Equals("Tekla.Structures.Model.Beam"))
                    {
                        Beam beam = pickedObject as Beam;

                        TransformationPlane transformationPlane = new TransformationPlane(beam.GetCoordinateSystem());
                        workplanehander.SetCurrentTransformationPlane(transformationPlane);
                    }

                    if (pickedObject.GetType().ToString().Equals("Tekla.Structures.Model.PolyBeam"))
                    {
                        PolyBeam polybeam = pickedObject as PolyBeam;

                        TransformationPlane transformationPlane = new TransformationPlane(polybeam.GetCoordinateSystem());
                        workplanehander.SetCurrentTransformationPlane(transformationPlane);
                    }
                }
                catch
                {
                    // no plate found
                }
                // Runs even when nothing was picked or an exception was swallowed above.
                model.CommitChanges();
            }
            else
            {
                // Shown in German whatever language was detected at start-up.
                MessageBox.Show("Keine Verbindung zu einem TS19.0 Modell möglich.", "Koordinatensystem drehen",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion



        #region (4.4) - end form
        private void button_end_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion


        #region (4.5) - drehen der CS_
        /// <summary>
        /// Builds a plane at the global origin from two fixed axis vectors for the checked radio
        /// button. Its Z axis is X cross Y. For "+ x", X=(1,0,0) and Y=(0,0,1), so Z=(0,-1,0): old
        /// y maps to z, and z maps to -y.
        /// </summary>
        private void button_rotate_Click(object sender, EventArgs e)
        {
            Model model = new Model();
            if (model.GetConnectionStatus())
            {
                WorkPlaneHandler workplanehander = model.GetWorkPlaneHandler();

                Tekla.Structures.Geometry3d.Point null_point = new Tekla.Structures.Geometry3d.Point(0.0, 0.0, 0.0);

                // The buttons share one group box, so at most one is checked. The chain tests them
                // in order, and if none is checked no plane is set, though the commit still runs.
                if (radioButton_plusx.Checked)
                {
                    Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(1.0, 0.0, 0.0);
                    Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(0.0, 0.0, 1.0);
                    TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                    workplanehander.SetCurrentTransformationPlane(transformationPlane);
                }
                else
                {
                    if (radioButton_minusx.Checked)
                    {
                        // With Y=(0,0,-1), Z becomes (0,1,0): y maps to -z, the opposite turn to
                        // "+ x".
                        Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(1.0, 0.0, 0.0);
                        Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(0.0, 0.0, -1.0);
                        TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                        workplanehander.SetCurrentTransformationPlane(transformationPlane);
                    }
                    else
                    {
                        if (radioButton_plusy.Checked)
                        {
                            // X=(0,0,-1) and Y=(0,1,0) give Z=(1,0,0): x maps to -z, and z maps to
                            // x.
                            Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(0.0, 0.0, -1.0);
                            Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(0.0, 1.0, 0.0);
                            TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                            workplanehander.SetCurrentTransformationPlane(transformationPlane);
                        }
                        else
                        {
                            if (radioButton_minusy.Checked)
                            {
                                // X=(0,0,1) and Y=(0,1,0) give Z=(-1,0,0), which is the reverse of
                                // "+ y".
                                Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(0.0, 0.0, 1.0);
                                Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(0.0, 1.0, 0.0);
                                TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                                workplanehander.SetCurrentTransformationPlane(transformationPlane);
                            }
                            else
                            {
                                if (radioButton_plusz.Checked)
                                {
                                    // X=(0,1,0) and Y=(-1,0,0) give Z=(0,0,1): x maps to y, and y
                                    // maps to -x, around an unchanged z.
                                    Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(0.0, 1.0, 0.0);
                                    Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(-1.0, 0.0, 0.0);
                                    TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                                    workplanehander.SetCurrentTransformationPlane(transformationPlane);
                                }
                                else
                                {
                                    if (radioButton_minusz.Checked)
                                    {
                                        // X=(0,-1,0) and Y=(1,0,0) keep Z=(0,0,1) and turn the
                                        // other way from "+ z".
                                        Tekla.Structures.Geometry3d.Vector axisX = new Tekla.Structures.Geometry3d.Vector(0.0, -1.0, 0.0);
                                        Tekla.Structures.Geometry3d.Vector axisY = new Tekla.Structures.Geometry3d.Vector(1.0, 0.0, 0.0);
                                        TransformationPlane transformationPlane = new TransformationPlane(null_point, axisX, axisY);
                                        workplanehander.SetCurrentTransformationPlane(transformationPlane);
                                    }
                                }
                            }
                        }
                    }
                }
                // Commits after setting the plane so the model receives the change.
                model.CommitChanges();
            }
            else
            {
                MessageBox.Show("Keine Verbindung zu einem TS19.0 Modell möglich.", "Koordinatensystem drehen",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


        #endregion
    }
}
