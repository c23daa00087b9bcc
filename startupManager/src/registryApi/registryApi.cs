/*
 * Reads and changes the values under one registry subkey, given by the public subKey path under a
 * base hive that starts as LocalMachine and can be switched. Each public method opens the subkey
 * afresh, performs one operation and returns a string array built by packRetData. The first
 * element of that array is the error flag and the rest is the result. A caught exception goes
 * through showErrorMessage into errorStatus, and the packRetData call in the same catch block
 * reads and clears it, so the flag reflects only that call.
 */
using System;
using Microsoft.Win32;

namespace systemOptimizer.registryApi{
	enum enumBool{
		FALSE =  0,
		TRUE  =  1,
	}
	enum enumNull{
		NULL = 0,
	}
	enum registryBaseKeyEnum{
		CurrentUser,
		LocalMachine,
		Users,
		CurrentConfig,
	};


	class RegistryApi{
		string[] retData;
		int errorStatus = (int)enumBool.FALSE;	// 0 : nothing
                                                // 1 : error
		// Return Data Array is of form
		// <Error Flag> <Data1> <Data2> <Data3> ...
		public string subKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
		RegistryKey baseRegistryKey = Registry.LocalMachine;
		
		public RegistryApi(){}
		
		/// <summary>
		/// An enum value outside the four cases leaves the current base key unchanged.
		/// </summary>
		public void setBaseRegistryKey( registryBaseKeyEnum e ){
			switch(e){
				case registryBaseKeyEnum.CurrentUser:	baseRegistryKey = Registry.CurrentUser;
														break;
				case registryBaseKeyEnum.LocalMachine:	baseRegistryKey = Registry.LocalMachine;
														break;
				case registryBaseKeyEnum.Users:			baseRegistryKey = Registry.Users;
														break;
				case registryBaseKeyEnum.CurrentConfig:	baseRegistryKey = Registry.CurrentConfig;
														break;
			}
		}
		/// <summary>
		/// Value names come back after the flag: values Foo and Bar give {"0","Foo","Bar"}, and a
		/// subkey with no values gives {"0"}. A missing subkey gives {"0","0"}, and an exception
		/// gives {"1","0"}.
		/// </summary>
		public string[] getValues(){
			RegistryKey rk = baseRegistryKey;
			using(RegistryKey sk1 = rk.OpenSubKey(subKey))
			if(sk1 ==  null){
				return packRetData((int)enumNull.NULL);
			}else{
				try{
					int noOfValues = sk1.ValueCount;
					int index = (int)enumNull.NULL;
					string[] outString= new string[noOfValues];
					string []keys = sk1.GetValueNames();
					foreach(string key in keys){
						string tmpKeys = key;
						outString[index++] = tmpKeys;
					}
					return packRetData(outString);
				}catch(Exception e){
					showErrorMessage(e, "Reading registry ");
					return packRetData((int)enumNull.NULL);
				}
			}
		}
		/// <summary>
		/// The value is cast to string, so a value of another registry type throws and yields
		/// {"1","0"}. A name with no value gives {"0", null}.
		/// </summary>
		public string[] read(string KeyName){
			RegistryKey rk = baseRegistryKey;
			using(RegistryKey sk1 = rk.OpenSubKey(subKey))
			if(sk1 == null){
				return packRetData((int)enumNull.NULL);
			}else{
				try{
					// The name is looked up as given: Mono's registry, unlike Windows', tells
					// upper from lower case in value names.
					return packRetData((string)sk1.GetValue(KeyName));
				}catch(Exception e){
					showErrorMessage(e,"Reading registry " + KeyName.ToUpper());
					return packRetData((int)enumNull.NULL);
				}
			}
		}
		public string[] writeValue(string KeyName,string Value){
			try{
				RegistryKey rk = baseRegistryKey;
				// Opened writable. A missing subkey or denied access throws, and the catch returns
				// {"1","0"}.
				using(RegistryKey sk1 = rk.OpenSubKey(subKey,true))
					sk1.SetValue(KeyName,Value);
				return packRetData((int)enumBool.TRUE);
			}catch(Exception e){
				showErrorMessage(e,"Writing registry "+KeyName.ToUpper());
				return packRetData((int)enumBool.FALSE);
			}
		}
		public string[] delValue(string KeyName){
			try{
				RegistryKey rk = baseRegistryKey;
				using(RegistryKey sk1 = rk.OpenSubKey(subKey,true))
					sk1.DeleteValue(KeyName);
				return packRetData((int)enumBool.TRUE);
			}catch(Exception e){
				showErrorMessage(e,"Writing registry "+KeyName.ToUpper());
				return packRetData((int)enumBool.FALSE);
			}
		}
		/// <summary>
		/// CreateSubKey opens subKey writable, creating it if absent, and then removes the value
		/// KeyName from it. A missing value throws and returns {"1","0"}.
		/// </summary>
		public string[] deleteKey(string KeyName){
			try{
				RegistryKey rk = baseRegistryKey;
				using(RegistryKey sk1 = rk.CreateSubKey(subKey))
				if(sk1 == null){
					return packRetData((int)enumBool.TRUE);
				}else{
					sk1.DeleteValue(KeyName);
					return packRetData((int)enumBool.TRUE);
				}
			}catch(Exception e){
				showErrorMessage(e,"Deleting SubKey "+subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		/// <summary>
		/// The read-only open only tests whether subKey exists. The handle is closed before
		/// DeleteSubKeyTree removes subKey and all its children, and an absent subkey still returns
		/// {"0","1"}.
		/// </summary>
		public string[] deleteSubKeyTree(){
			try{
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				if(sk1!=null){
					sk1.Close();
					rk.DeleteSubKeyTree(subKey);
				}
				return packRetData((int)enumBool.TRUE);
			}catch(Exception e){
				showErrorMessage(e,"Deleting SubKey "+subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		public string[] subKeyCount(){
			try{
				RegistryKey rk = baseRegistryKey;
				using(RegistryKey sk1 = rk.OpenSubKey(subKey))
				if(sk1!= null){
					// The count is returned as text, so three subkeys give {"0","3"}. A missing
					// subkey reads as {"0","0"}, the same as one with no children.
					return packRetData(sk1.SubKeyCount);
				}else{
					return packRetData((int)enumNull.NULL);
				}
			}catch(Exception e){
				showErrorMessage(e,"Retriving subkeys of "+subKey);
				return packRetData((int)enumNull.NULL);
			}
		}
		public string[] valueCount(){
			try{
				RegistryKey rk = baseRegistryKey;
				using(RegistryKey sk1 = rk.OpenSubKey(subKey))
				if(sk1!= null){
					// Reports the value count like subKeyCount, so a missing subkey also gives
					// {"0","0"}.
					return packRetData(sk1.ValueCount);
				}else{
					return packRetData((int)enumNull.NULL);
				}
			}catch(Exception e){
				showErrorMessage(e,"Retriving keys of "+subKey);
				return packRetData((int)enumNull.NULL);
			}
		}
		/// <summary>
		/// With n results the array has n+1 elements. errorStatus is then reset to 0 for the next
		/// call.
		/// </summary>
		string[] packRetData(string []str){
			retData = new string[str.Length+1];
			retData[0] = errorStatus.ToString();
			str.CopyTo(retData, 1);
			errorStatus = (int)enumBool.FALSE;
			return retData;
		}
		string[] packRetData(string str){
			retData = new string[2];
			retData[0] = errorStatus.ToString();
			retData[1] = str;
			errorStatus = (int)enumBool.FALSE;
			return retData;
		}
		string[] packRetData(int num){
			retData = new string[2];
			retData[0] = errorStatus.ToString();
			retData[1] = num.ToString();
			errorStatus = (int)enumBool.FALSE;
			return retData;
		}
		/// <summary>
		/// Only raises the error flag; the exception and the title are not used.
		/// </summary>
		void showErrorMessage(Exception e,string Title){
			errorStatus = (int)enumBool.TRUE;
		}
	}
}
