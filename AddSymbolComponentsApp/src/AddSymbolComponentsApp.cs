/*
 * Installs or removes a set of designer assemblies in the Visual Studio 2005 toolbox by driving a
 * fresh DTE 8.0 automation instance over COM. Main registers the class itself as the thread's COM
 * message filter before any DTE call and revokes it afterwards, so calls the busy IDE rejects with
 * "retry later" are retried instead of failing. For install, AddtoToolbox opens a throwaway C#
 * Windows Application project in the temp folder, finds or creates the tab named by tabName, and
 * fills the shared static lFiles list through the recursive ListFiles. It then adds each listed
 * file as a .NET component. For uninstall, DeletefromToolbox finds that tab by exact name and
 * deletes it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using EnvDTE;
using EnvDTE80;

namespace AddSymbolComponentsApp 
{

    class AddSymbolComponents : IOleMessageFilter 
    {
        /// <summary>
        /// The match against existing tab names uses string.Equals, which is ordinal and
        /// case-sensitive, so a tab differing only in case is treated as a different tab.
        /// </summary>
        static string tabName = "Symbol Technologies";
        /// <summary>
        /// ListFiles appends to this list and AddtoToolbox reads it, then sets it to null once the
        /// items are added.
        /// </summary>
        static ArrayList lFiles = new ArrayList();
        /// <summary>
        /// This is read once, when the type is initialized, and is used when "-i" comes without a
        /// folder argument.
        /// </summary>
        static string defDTCDirPath = System.Environment.CurrentDirectory;

        /// <summary>
        /// The returned HRESULT is ignored by both Register and Revoke.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        /// <summary>
        /// COM message filters only take effect on single-threaded apartment threads, so Main must
        /// run in an STA.
        /// </summary>
        [STAThread]
        static void Main(string[] args) 
        {
            try 
            {
			    AddSymbolComponents comp = new AddSymbolComponents();
			    comp.Register(); 

                int argLen = args.Length;
                // This accepts one or two arguments whose first is not "-u" in any case, or
                // exactly one "-u". For example, "-u extra" is rejected here, while "-x" passes
                // and reaches the default case below.
                if ( (((argLen == 2) || (argLen == 1)) 
                       && !args[0].Equals("-u", StringComparison.CurrentCultureIgnoreCase))
                    ||
                     ( (argLen == 1) && args[0].Equals("-u", StringComparison.CurrentCultureIgnoreCase)))
                {
                    string option = args[0].Trim();

                    // The switch compares case-sensitively, which is why each option is listed in
                    // both cases; the trimmed value is used here, but the check above used the
                    // untrimmed one.
                    switch ( option )
                    {
                        case "-i" :
                        case "-I" :
                            if ( argLen == 2 )
                            {
                                string dtcDir = args[1].Trim();
                                // A folder argument that is empty after trimming does nothing and
                                // prints nothing.
                                if ( (dtcDir != null) && (dtcDir != ""))
                                    AddtoToolbox(dtcDir);
                            }
                            else if ( argLen == 1 )
                                AddtoToolbox(defDTCDirPath);
                            break;

                        case "-u" : 
                        case "-U" :
                            DeletefromToolbox();
                            break;

                        default:
                            System.Console.WriteLine("Invalid Format. Should be in the following format.\n");
                            System.Console.WriteLine("\tAddSymbolComponentsApp -i <full path to the folder containing DTCs> or" 
                                + "\tAddSymbolComponentsApp -I <full path to the folder containing DTCs>\n" 
                                + "\t\t( to install Symbol components ( adds to the VS 2005 toolbox))\n");
		                    System.Console.WriteLine("\tAddSymbolComponentsApp -u or AddSymbolComponentsApp -U \n\t\t" + 
				                                "( to uninstall Symbol components ( deletes from the VS 2005 toolbox))\n");
		                    System.Console.WriteLine("\n\tPress ENTER to continue ...");
                            System.Console.ReadLine();
                            break;
                    }
                }
                else
                {
                    System.Console.WriteLine("Invalid Format. Should be in the following format.\n");
                    System.Console.WriteLine("\tAddSymbolComponentsApp -i <full path to the folder containing DTCs> or" 
                                + "\tAddSymbolComponentsApp -I <full path to the folder containing DTCs>\n" 
                                + "\t\t( to install Symbol components ( adds to the VS 2005 toolbox))\n");
		            System.Console.WriteLine("\tAddSymbolComponentsApp -u or AddSymbolComponentsApp -U \n\t\t" + 
				                                "( to uninstall Symbol components ( deletes from the VS 2005 toolbox))\n");
		            System.Console.WriteLine("\n\tPress ENTER to continue ...");
                    System.Console.ReadLine();
                }
			    // This is skipped when an exception reaches the catch block below.
			    comp.Revoke();

    			// Collecting and waiting for finalizers lets any remaining COM wrappers release
    			// their references before the process exits.
    			System.GC.Collect();
			    System.GC.WaitForPendingFinalizers();
		    } 
		    catch (Exception ex)
		    {
               System.Console.WriteLine( ex.ToString());
		    }
	    }

        /// <summary>
        /// The search is recursive and depth-first, adding paths that match the designer-DLL
        /// pattern in each folder before descending into subfolders. Reparse-point folders such as
        /// junctions are not entered, which keeps cycles from recursing forever. I/O errors
        /// propagate to Main's catch.
        /// </summary>
        private static void ListFiles(string srcDir) 
        {
            String[] Files = System.IO.Directory.GetFiles(srcDir, "Symbol.*.Design*.dll");
            foreach (String File in Files)
            {
                lFiles.Add(File);
            }

            String[] Dirs = System.IO.Directory.GetDirectories(srcDir);
            foreach (String Dir in Dirs)
            {
                if ( ( System.IO.File.GetAttributes(Dir) &
                       System.IO.FileAttributes.ReparsePoint ) !=
                        System.IO.FileAttributes.ReparsePoint )
                        ListFiles(Dir);
            }
        }

        private static void AddtoToolbox(string dtcDir)
        {
            System.Console.WriteLine("Adding Symbol Controls to the VS 2005 toolbox. Please wait till this exits ...");

            // Get a reference to the type VisualStudio.DTE.8.0
            // The supported DTE type and its corresponding Visual Studio version include:
            // VisualStudio.DTE.8.0: Visual Studio 2005
            // VisualStudio.DTE.9.0: Visual Studio 2008
            // VisualStudio.DTE.10.0: Visual Studio 2010
            Type t = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
            // This runs outside the try block, so a failure here (for example, an unregistered
            // ProgID leaving t null) has no DTE to close.
            DTE dte = (DTE)Activator.CreateInstance(t, true);	

            try
            {
                // Create a new solution
                string prefix = System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetTempFileName());
                // GetTempFileName creates a unique empty file; its base name becomes the solution
                // folder under the temp directory.
                string solution = string.Format("{0}{1}", System.IO.Path.GetTempPath(), prefix );
                Solution2 soln = (dte.Solution as Solution2);

                // Get the WindowsApplication template
                string cSharpWindowsTemplate = soln.GetProjectTemplate("WindowsApplication.zip", "CSharp");

                // Add a new Windows Application project to the solution
                soln.AddFromTemplate(cSharpWindowsTemplate, solution, "dummyproj", false);

                // The project is already open at this point and is closed without saving in the
                // finally block.
                Window w = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
                ToolBox tb = w.Object as ToolBox;
                ToolBoxTabs tbTabs = tb.ToolBoxTabs;
                ToolBoxTab tbTab = null;
                bool flagTabFound = false;
                ToolBoxTab symbTab = null;

                // Check to see if the Symbol Tab exists
                for ( int i = 1; i <= tbTabs.Count; i++)
                {
                    tbTab = tbTabs.Item(i);
                    if ( tbTab.Name.Equals(tabName))
                    {
                        System.Console.WriteLine("Adding items to the already existing Symbol Technologies tab in VS 2005 toolbox ...");
                        symbTab = tbTab;
                        flagTabFound = true;
                        break;
                    }
                }

                // When no tab has the exact name, a new one is created, so later runs reuse it
                // rather than adding duplicates.
                if ( !flagTabFound )
                {
                    // Add the symbole tab to the toolbox
                    symbTab = tb.ToolBoxTabs.Add(tabName);
                }

                // Activate the tab
                symbTab.Activate();
                       
                //To find the latest DTCs
                ListFiles(dtcDir);

                // Each path found under dtcDir is added in the .NET component format, with tabName
                // passed as the item name argument.
                foreach ( string fileName in lFiles)
                    symbTab.ToolBoxItems.Add(tabName, fileName, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);

                // Release the List
                lFiles = null;
            }
            finally
            {
                // Close the solution
                dte.Solution.Close(false);
                Marshal.ReleaseComObject(dte);
            }

            System.Console.WriteLine("Symbol Controls were added to the VS 2005 toolbox. Please wait ...");
        }

        private static void DeletefromToolbox()
        {
            System.Console.WriteLine("Removing Symbol Controls from the VS 2005 toolbox. Please wait till this exits ...");

            // Get a reference to the type VisualStudio.DTE.8.0
            // The supported DTE type and its corresponding Visual Studio version include:
            // VisualStudio.DTE.8.0: Visual Studio 2005
            // VisualStudio.DTE.9.0: Visual Studio 2008
            // VisualStudio.DTE.10.0: Visual Studio 2010
            Type t = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
            // This instance needs no project, unlike the install path, because it only deletes a
            // tab.
            DTE dte = (DTE)Activator.CreateInstance(t, true);	

            try
            {
                Window w = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
                ToolBox tb = w.Object as ToolBox;
                ToolBoxTabs tbTabs = tb.ToolBoxTabs;
                ToolBoxTab tbTab = null;
                bool flagTabNotFound = true;

                // Get the Symbol Tab
                for ( int i = 1; i <= tbTabs.Count; i++)
                {
                    tbTab = tbTabs.Item(i);
                    if ( tbTab.Name.Equals(tabName))
                    {
                        // Activate the tab
                        tbTab.Activate();

                        // Delete the tab
                        tbTab.Delete();
                        flagTabNotFound = false;
                        System.Console.WriteLine("Symbol Controls were removed from the VS 2005 toolbox. Please wait ...");
                        break;
                    }
                }

                if ( flagTabNotFound )
                    System.Console.WriteLine("Symbol Technologies tab doesn't exist in the VS 2005 toolbox. Please wait ...");
            }
            finally
            {
                Marshal.ReleaseComObject(dte);
            }
        }

		/// <summary>
		/// The previous filter returned through oldMessageFilter is dropped, and Revoke does not
		/// restore it.
		/// </summary>
		private void Register()
		{
			IOleMessageFilter oldMessageFilter ;
			CoRegisterMessageFilter(this, out oldMessageFilter);
		}

		private void Revoke()
		{
			IOleMessageFilter oldMessageFilter ;
			// Passing null unregisters this object's filter for the thread.
			CoRegisterMessageFilter(null, out oldMessageFilter);
		}

		#region IOleMessageFilter Members

		public int HandleInComingCall(int dwCallType, System.IntPtr hTaskCaller, int dwTickCount, System.IntPtr lpInterfaceInfo)
		{
			// Zero is SERVERCALL_ISHANDLED, so every incoming call is accepted.
			return 0;
		}

		public int RetryRejectedCall(System.IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
		{
			// Reject type 2 is SERVERCALL_RETRYLATER. Returning 200 asks COM to retry after 200
			// ms, while -1 cancels the call, so any other rejection surfaces as a failed call.
			if (dwRejectType == 2)
			{
				return 200;
			}

			return -1;
		}

		public int MessagePending(System.IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
		{
			// Two is PENDINGMSG_WAITDEFPROCESS, letting default processing handle messages that
			// arrive during an outgoing call.
			return 2;
		}

		#endregion
    }

    /// <summary>
    /// The GUID is the standard IID of IOleMessageFilter. The methods must stay in this order to
    /// match the COM vtable, and PreserveSig passes the integer codes through unchanged instead of
    /// turning them into exceptions.
    /// </summary>
    [ComImport(), 
    Guid("00000016-0000-0000-C000-000000000046"), 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {
    [PreserveSig] 
        int HandleInComingCall(
        int dwCallType, 
        IntPtr hTaskCaller, 
        int dwTickCount, 
        IntPtr lpInterfaceInfo);

    [PreserveSig] 
        int RetryRejectedCall(
        IntPtr hTaskCallee, 
        int dwTickCount, 
            int dwRejectType);

    [PreserveSig] 
        int MessagePending(
        IntPtr hTaskCallee, 
        int dwTickCount, 
        int dwPendingType);
    }
}
