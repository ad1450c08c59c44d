/*
 * Holds the helpers every test class shares: reflection access to private members of the windows,
 * starting and closing a control window, reading camera parameters, pumping the message loop and
 * collecting message boxes shown during an action. Parallel test runs are switched off for the
 * whole assembly, so tests that open windows and a camera run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CamView4;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static unsafe class H
{
    /// <summary>
    /// Covers public and non-public, instance and static members, so handlers and fields declared
    /// private can be reached by name.
    /// </summary>
    private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static object Call(object o, string sName, params object[] aArgs)
    {
        // An unknown name makes GetMethod return null and Invoke fails with an exception, so a
        // renamed handler fails the test at once.
        return o.GetType().GetMethod(sName, All).Invoke(o, aArgs);
    }

    public static T Get<T>(object o, string sName)
    {
        // Type.GetField with these flags does not return private fields declared on base classes,
        // only those on the object's own runtime type.
        return (T)o.GetType().GetField(sName, All).GetValue(o);
    }

    public static void Set(object o, string sName, object xValue)
    {
        o.GetType().GetField(sName, All).SetValue(o, xValue);
    }

    /// <summary>A started control window with camera iCamera (0: R5, 1: R12, 2: R42) open.</summary>
    public static ControlWindow Start(int iCamera)
    {
        ControlWindow xWindow = new ControlWindow();
        // Startup runs before any camera is chosen. A negative index leaves no camera selected,
        // while a valid index opens that camera through the combo box's change handler.
        Call(xWindow, "Startup");
        if (iCamera >= 0)
            Get<ComboBox>(xWindow, "comboBoxCameras").SelectedIndex = iCamera;
        return xWindow;
    }

    public static double Camera(ControlWindow xWindow, Jalrono.RayCam.EParameter.ID eParameter)
    {
        // Dereferences the device pointer, so a camera must be open.
        return xWindow.GetDevice()->GetParameter(eParameter);
    }

    public static void Close(ControlWindow xWindow)
    {
        // Runs the window's closing handler with null sender and arguments instead of closing the
        // form.
        Call(xWindow, "ControlWindowClosing", null, null);
    }

    public static void Pump(int iMs)
    {
        // Handles pending messages every 10 ms until the time is up, so timer ticks and queued
        // invokes run on the test thread.
        DateTime xEnd = DateTime.Now.AddMilliseconds(iMs);
        while (DateTime.Now < xEnd)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Saves one image as the button does and waits until the button is back.</summary>
    public static void Save(ControlWindow xWindow)
    {
        Button xButton = Get<Button>(xWindow, "buttonScreenshot");
        xWindow.DoScreenshot();
        Until(() => xButton.Enabled, 10000);
    }

    /// <summary>Pumps messages until xDone holds or iMs have passed.</summary>
    public static void Until(Func<bool> xDone, int iMs)
    {
        // Checks the condition before each 50 ms pump, for at most iMs / 50 rounds; 5000 ms gives
        // 100 rounds. It returns without failing when time runs out, so callers assert afterwards.
        for (int i = 0; i < iMs / 50 && !xDone(); i++)
            Pump(50);
    }

    public static KeyEventArgs Enter { get { return new KeyEventArgs(Keys.Enter); } }

    /// <summary>Runs xAction and closes each message box it shows, returning their texts.</summary>
    public static List<string> Messages(Action xAction)
    {
        List<string> asTexts = new List<string>();
        bool bRunning = true;
        // A second thread looks for open message boxes every 200 ms. It hands the reading and
        // closing to the box's own thread with BeginInvoke, because a shown box blocks the thread
        // that opened it.
        Thread xCloser = new Thread(() =>
        {
            while (bRunning)
            {
                foreach (Form xForm in OpenForms())
                {
                    if (xForm.GetType().Name.Contains("MessageBox") && xForm.IsHandleCreated)
                    {
                        xForm.BeginInvoke(new MethodInvoker(() =>
                        {
                            // Every string field of the box is collected together with its title,
                            // so the message text is captured whichever field holds it.
                            foreach (FieldInfo xField in xForm.GetType().GetFields(All))
                            {
                                if (xField.FieldType == typeof(string))
                                    asTexts.Add((string)xField.GetValue(xForm));
                            }
                            asTexts.Add(xForm.Text);
                            xForm.Close();
                        }));
                    }
                }
                Thread.Sleep(200);
            }
        });
        xCloser.Start();
        try
        {
            // The action runs on the test thread, and 500 ms of pumping then lets pending invokes
            // run. The closer thread is always stopped and joined in finally, even if the action
            // throws.
            xAction();
            Pump(500);
        }
        finally
        {
            bRunning = false;
            xCloser.Join();
        }
        return asTexts;
    }

    private static List<Form> OpenForms()
    {
        // Copies the open forms. If the collection changes during enumeration, the exception is
        // swallowed and the forms copied so far are returned.
        List<Form> axForms = new List<Form>();
        try
        {
            foreach (Form xForm in Application.OpenForms)
                axForms.Add(xForm);
        }
        catch (InvalidOperationException)
        {
        }
        return axForms;
    }
}
