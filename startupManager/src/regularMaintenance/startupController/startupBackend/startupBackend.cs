/*
 * Builds the list of programs that start at logon by merging a saved table with the values of the
 * Run key under the local machine and current user registry hives, and it adds and deletes those
 * values. Each row holds a name, an "Enable" or "Disable" status and a path. The constructor sets
 * up both registry keys before init merges the two sources once. listStartupProgs returns that
 * cached result, so addProg and delProg do not change it.
 */
using System;
using System.IO;
using systemOptimizer.registryApi;
using systemOptimizer.startupController.manageDb;
using System.Reflection;

namespace systemOptimizer.regularMaintenance.startupController.startupBackend
{
	internal class StartupBackend
	{
		private RegistryApi regLocalMachApi, regCurrUserApi;
		/// <summary>
		/// The directory of the running assembly, including its trailing backslash, where the data
		/// store is opened.
		/// </summary>
		private String appPath = System.Reflection.Assembly.GetExecutingAssembly().Location.Substring(0,System.Reflection.Assembly.GetExecutingAssembly().Location.LastIndexOf("\\")+1);
		private String[,] listOfProgs;
		private systemOptimizer.startupController.manageDb.ManageDb manDb;
		
		public StartupBackend()
		{
			manDb = new systemOptimizer.startupController.manageDb.ManageDb("dataBase", appPath);
			regLocalMachApi = new RegistryApi();
			regLocalMachApi.setBaseRegistryKey(registryBaseKeyEnum.LocalMachine);
			regLocalMachApi.subKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
			regCurrUserApi = new RegistryApi();
			regCurrUserApi.setBaseRegistryKey(registryBaseKeyEnum.CurrentUser);
			regCurrUserApi.subKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
			// The list is built once here; write saves the table that the worker hands it.
			init();
		}
		
		private void init()
		{
			String[,] listDb = getListFromDb();
			String[,] listReg = getListFromRegistry();
			listOfProgs = evaluateLists(listDb, listReg);
		}
		
		/// <summary>
		/// Keeps saved rows whose name and path both match a registry value, with the saved status.
		/// Saved rows with no match are kept as "Disable" only while their file exists. Registry
		/// values with no saved row are added after them. For example, 3 saved and 4 registry rows,
		/// with 2 matches and 1 missing file, give 2 + 0 + 2 = 4 rows.
		/// </summary>
		private String[,] evaluateLists(String[,] listDb, String[,] listReg)
		{
			// With no saved table, the registry rows are used as they are, all marked "Enable".
			if (listDb==null)
				return listReg;
			int i, j, count1 = listDb.GetLength(0), count2 = listReg.GetLength(0);
			// Sized for the worst case of no matches; the unused rows stay null and delNull drops
			// them.
			String[,] listAll = new String[count1+count2,3];
			for (i=0; i<count1; i++)
			{
				for (j=0; j<count2; j++)
				{
					if (listDb[i,0].Equals(listReg[j,0]) && listDb[i,2].Equals(listReg[j,2]))
						break;
				}
				// j stays below count2 only when the inner loop stopped on a match.
				if (j>=0 && j<count2)
				{
					listAll[i,0] = listDb[i,0];
					listAll[i,1] = listDb[i,1];
					listAll[i,2] = listDb[i,2];
					// Clearing the matched registry row stops the append loop below from listing
					// the program twice.
					listReg[j,0] = null;
					listReg[j,1] = null;
					listReg[j,2] = null;
					System.Console.WriteLine("in eval "+listReg[j,0] + " "+ listDb[i,0]);
				}
				else
				{
					if (File.Exists(listDb[i,2]))
					{
						listAll[i,0] = listDb[i,0];
						listAll[i,1]= "Disable";
						listAll[i,2]= listDb[i,2];
					}
					else
					{
						listAll[i,0] = null;
						listAll[i,1]= null;
						listAll[i,2]= null;
					}
				}
			}
			for(j=0; j<count2; j++)
			{
				listAll[j+count1,0] = listReg[j,0];
				listAll[j+count1,1] = listReg[j,1];
				listAll[j+count1,2] = listReg[j,2];
			}
			return delNull(listAll);
		}
		
		/// <summary>
		/// Drops every row whose name is null and packs the rest in their original order.
		/// </summary>
		private String[,] delNull(String[,] data)
		{
			int currCount=data.GetLength(0), validCount=0, i, j;
			for (i=0; i<currCount; i++)
			{
				if (data[i,0]!=null)
					validCount++;
			}
			String[,] returnData = new String[validCount, 3];
			for(i=0, j=0; i<currCount; i++)
			{
				if (data[i,0]!=null)
				{
					returnData[j,0] = data[i,0];
					returnData[j,1] = data[i,1];
					returnData[j,2] = data[i,2];
					j++;
				}
			}
			return returnData;
		}
		
		private String[,] getListFromDb()
		{
			// The saved table is read only when manDb.firstRun is true; otherwise null sends
			// evaluateLists down the registry-only path.
			if (!manDb.firstRun)
				return null;
			return manDb.readData();
		}
		
		private String[,] getListFromRegistry()
		{
			// Element 1 of valueCount is taken as the number of values under each key.
			Int32 localCount = Convert.ToInt32(regLocalMachApi.valueCount()[1]), currCount = Convert.ToInt32(regCurrUserApi.valueCount()[1]), index = 1, i=0;
			String[,] temp = new String[localCount+currCount, 3];
			String[] localArr, currArr;
			localArr = regLocalMachApi.getValues();
			currArr = regCurrUserApi.getValues();
			// Value names are read from index 1 up to the count, so index 0 of getValues is
			// skipped; machine entries come before current user entries.
			for (;index<=localCount;index++)
			{
				temp[i,0] = localArr[index];
				temp[i,1] = "Enable";
				// Element 1 of read is stored as the program's path.
				temp[i,2] = regLocalMachApi.read(localArr[index])[1];
				Console.WriteLine("startupBackend::getListFrmReg localMach" + temp[i,0] + i);
				i++;
			}
			for (index=1;index<=currCount;index++)
			{
				temp[i,0] = currArr[index];
				temp[i,1] = "Enable";
				temp[i,2] = regCurrUserApi.read(currArr[index])[1];
				Console.WriteLine("startupBackend::getListFrmReg currUser"+temp[i,0] + i);
				i++;
			}
			return temp;
		}
		
		public void write(String[,] list)
		{
			manDb.writeData(list);
		}
		
		public String[,] listStartupProgs()
		{
			return listOfProgs;
		}
		/// <summary>
		/// New entries go only under the current user key.
		/// </summary>
		public void addProg(String nam, String addr)
		{
			regCurrUserApi.writeValue(nam,addr);
		}
		
		public void delProg (String[] nam)
		{
			int count = nam.Length;
			int index = 0;
			for (index=0; index<count; index++)
			{
				// Deletes from the current user key and from the machine key, where the name is.
				regCurrUserApi.delValue(nam[index].ToString());
				regLocalMachApi.delValue(nam[index].ToString());
			}
		}
		
		public String getLastManageDate()
		{
			return manDb.Date;
		}
	}
}
