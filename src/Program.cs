/*
 * Shows a message box listing the program path and each argument with its zero-based index, or a
 * note when no arguments were passed.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DummyInstaller {
	class Program {
		[STAThread]
		static void Main( string[] args )
		{
			var sb = new StringBuilder();
			sb.AppendLine("DummyInstaller.exe has been invoked with the following command line:").AppendLine();

			// Element 0 holds the program name, which args leaves out.
			var commandLineArgs = Environment.GetCommandLineArgs();
			sb.AppendFormat("{0} ", commandLineArgs[0]).AppendLine().AppendLine();
			
			if( args.Length > 0 )
			{
				var pi = 0;
				foreach( var param in args )
				{
					sb.AppendFormat("Param #{0}: [{1}] ", pi++, param).AppendLine();
				}
			}
			else
			{
				sb.AppendLine("{ THE COMMAND LINE IS EMPTY }");
			}

			MessageBox.Show( sb.ToString(), "Dummy Installer" );
		}
	}
}
