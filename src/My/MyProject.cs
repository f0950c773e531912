/*
 * Keeps one lazily built default instance each of Form1, Resl and Chart, and starts the program by
 * running the Form1 instance as its main window.
 */
using System;
using System.Windows.Forms;

namespace Biorhythm_Group.My
{
	internal static class MyProject
	{
		internal static class Forms
		{
			private static Form1 m_Form1;
			private static Resl m_Resl;
			private static Chart m_Chart;

			private static T Create__Instance__<T>(ref T instance) where T : Form, new()
			{
				// A null or disposed instance is replaced with a new one on the next access, so a
				// disposed window can be reached again.
				if (instance == null || instance.IsDisposed)
				{
					instance = new T();
				}
				return instance;
			}

			public static Form1 Form1
			{
				get
				{
					return Create__Instance__(ref m_Form1);
				}
			}

			public static Resl Resl
			{
				get
				{
					return Create__Instance__(ref m_Resl);
				}
			}

			public static Chart Chart
			{
				get
				{
					return Create__Instance__(ref m_Chart);
				}
			}
		}
	}

	internal static class MyApplication
	{
		[STAThread]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(MyProject.Forms.Form1);
		}
	}
}
