/*
 * Saves a table of three-column rows to a text file, one row per line with the fields joined by
 * the delimiter, and writes the save time on the last line. writeData replaces the file, and
 * readData parses it back and keeps that last line as Date.
 */
using System;
using System.IO;

namespace systemOptimizer.startupController.manageDb{
	class ManageDb{
		string filePath;
		string date;
		public bool firstRun;
		public string Date{
			get{ return date;}
		}
		string delim = "#$^";	

		public ManageDb(string fileName, string path){
			filePath = path + fileName;
			if( !File.Exists(filePath) )
				firstRun = false;
			else
				firstRun = true;
		}
		
		public void writeData(string[,] data){
			int lineCount = data.GetLength(0);
			if( File.Exists(filePath) )
				File.Delete(filePath);
			StreamWriter file = new StreamWriter(filePath, true);
			for(int i=0; i<lineCount; i++){
				file.WriteLine(data[i,0]+delim+data[i,1]+delim+data[i,2]);				
			}
			file.WriteLine(DateTime.Now);
			file.Close();
		}
		/// <summary>
		/// Returns null when firstRun is false, which the constructor sets when the file was
		/// absent.
		/// </summary>
		public string[,] readData(){
			if( firstRun == false) return null;
			int lineCount = countLines();
			int index = 0;
			string[,] results = new string[lineCount,3] ;			

			string line;
			int pos;
			using (StreamReader sr = File.OpenText(filePath)){
				while( (line=sr.ReadLine()) !=null ){
					if(line.Contains(delim)){
						pos = line.IndexOf(delim);
						results[index,0] = line.Substring(0,pos);
						line = line.Remove(0,pos+delim.Length);
		
						pos = line.IndexOf(delim);
						results[index,1] = line.Substring(0,pos);
						results[index,2] = line.Remove(0,pos+delim.Length);
						index++;
					}else{
						date = line;
					}
				}
			}
			return results;
		}
		int countLines(){
			int count= 0;
			string line;
			using( StreamReader sr = new StreamReader(filePath)){
				while( (line = sr.ReadLine())!=null ){
					count++;
				}
			}
			// The timestamp line is not a row, so a file with three rows and a date counts 3.
			count--;
			return count;
		}
	}
}
