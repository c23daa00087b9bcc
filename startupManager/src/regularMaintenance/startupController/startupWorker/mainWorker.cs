using System;
using System.Windows.Forms;
using systemOptimizer.registryApi;
using systemOptimizer.regularMaintenance.startupController.startupGui;
using systemOptimizer.regularMaintenance.startupController.startupBackend;

namespace systemOptimizer.regularMaintenance.startupController.startupWorker{

	public class Program{
		[STAThread]
		static void Main(){
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			
			StartupWorker sWorker = new StartupWorker(false,false);
			Application.Run( sWorker.showGui());
		}
	}
	
	public class StartupWorker{
		// Variables
		StartupGui sGui;
		StartupBackend sBackend;
		string[,] progList;
		/* List is of type :
		 * name	   status	location
		 * name2   status	location
		 * name3   status	location
		 *
		 */

		public StartupWorker(bool isAdmin, bool isReg){	// isReg tells whether to go to page0 of page1 of form
			// The backend must load progList before connect hands it to the GUI.
			initBackend();			
			initGui(isReg);
			connect();
		}

		// Methods
		void initBackend(){
			sBackend = new StartupBackend();
			progList = sBackend.listStartupProgs();
		}
		void initGui(bool isReg){
			sGui = new StartupGui(this, isReg);
		}
		void connect(){
			sGui.tableColHeaders(new string[3]{"Name","Status","Location"});  
			sGui.tableData( progList);
			sGui.setDate(sBackend.getLastManageDate());
			sGui.complete();	// Insert this as last call to Gui
		}	
		
		// External CallBack Methods
		public StartupGui showGui(){
			return sGui;
		}
		public void updateDb(){
			sBackend.write(progList);		// Writes to database file
		}
		public void addProg( string name, string path ){
			sBackend.addProg(name,path);
			// The new entry goes to row 0 and existing rows move down one, so 3 rows become 4.
			int len = progList.GetLength(0);
			string[,] newList = new string[len+1, 3]; 
			newList[0,0] = name;
			newList[0,1] = "Enable";
			newList[0,2] = path;
			for(int i=0; i<len; i++){
				newList[i+1,0] = progList[i, 0];
				newList[i+1,1] = progList[i, 1];
				newList[i+1,2] = progList[i, 2];
			}
			progList = newList;
			sGui.tableColHeaders(new string[3]{"Name","Status","Location"});  
			sGui.tableData(newList);
			sGui.complete();
		}
		/// <summary>
		/// Each row of list is {name, path}. Every progList row whose name matches exactly is
		/// marked "Enable".
		/// </summary>
		public void enableProg( string [,] list){	// Listed item is the string of the list box 
			int size = progList.GetLength(0);
			int size2 = list.GetLength(0);
			// All entries are written to the backend before the table is updated.
			for(int j=0; j<size2; j++)
				sBackend.addProg(list[j,0],list[j,1]);
			for(int j=0; j<size2; j++){
				for(int i=0; i<size; i++){ 
					if( list[j,0].Equals( progList[i,0] )){
						 progList[i,1] = "Enable";
					}
				}
			}
			sGui.tableColHeaders(new string[3]{"Name","Status","Location"});  
			sGui.tableData( progList);
			sGui.complete();
		}
		public void disableProg(string[] uncheckedItems){
			sBackend.delProg(uncheckedItems);
			// uncheckedItems is of the form { name1 , name2, name4} i.e onlt name is stored
			int size = uncheckedItems.GetLength(0);
			int size2 = progList.GetLength(0);
			for(int i=0; i<size; i++){
				 for(int j=0; j<size2; j++){
				 	// The comparison is case-sensitive and stops at the first matching row, so
				 	// later rows with the same name keep their status.
				 	if( progList[j,0].Equals(uncheckedItems[i])){
				 		progList[j,1] = "Disable";
				 		Console.WriteLine("startupWorker"+ progList[j,0]);
				 		break;
				 	}
				 }
			}
			sGui.tableColHeaders(new string[3]{"Name","Status","Location"});  
			sGui.tableData( progList);
			sGui.complete();
		}
		public void showPage1(){
			sGui.showPanelInit();
		}
	
		public bool canYouBeClosed()
		{
			// Closing is never refused.
			return true;
			
		}
	}
}
