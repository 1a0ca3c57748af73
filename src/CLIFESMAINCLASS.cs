/*
 * Runs one COLORLIFESOUND form on an STA thread and routes startup, UI-thread and unhandled
 * exceptions to its Ausnahmeprotokollierung with true.
 */
using System;
using System.Windows.Forms;
using System.Threading; 

namespace CLS
{  
  [CLSCompliant(true)]
  public class CLIFESMAINCLASS
  {
    /// <summary>
    /// Static so the static exception handlers can reach the running form.
    /// </summary>
    private static COLORLIFESOUND CLifeS;
     
    [STAThread]
    static void Main()
    {
      // Startpunkt der Anwendung
      try
      {
        // Registered before the form is built, so errors during construction are also reported.
        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
         
        Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        Application.EnableVisualStyles();
        // Must be called before any window is created, hence before the constructor.
        Application.SetCompatibleTextRenderingDefault(false);
        CLifeS = new COLORLIFESOUND();
        // Blocks until the form closes.
        Application.Run(CLifeS);
      }
      catch (Exception E)
      {
        CLifeS.Ausnahmeprotokollierung(E, true);
      }
    }

    static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs uexcea)
    {
      // ExceptionObject is typed object, so it is cast.
      Exception E = uexcea.ExceptionObject as Exception;
      CLifeS.Ausnahmeprotokollierung(E, true);
    }

    static void Application_ThreadException(object sender, ThreadExceptionEventArgs thexcea)
    {
      Exception E = thexcea.Exception;
      CLifeS.Ausnahmeprotokollierung(E, true);
    }
  }
}
