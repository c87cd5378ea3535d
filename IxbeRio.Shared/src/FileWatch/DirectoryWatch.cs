/*
 * Fills a bindable list with files from a capture folder and its subfolders, filtered by extension
 * and name and sorted newest first, then keeps the list in step through a FileSystemWatcher.
 * Watcher events arrive off the UI thread, so each handler wraps its list edit in a delegate and
 * runs it through the form's Invoke. WatchFile wraps a path and its FileInfo and raises
 * PropertyChanged, so a grid bound to the list refreshes when an entry is updated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using IxbeRio.Shared.Extensions;
using System.Windows.Forms;

namespace IxbeRio.Shared.FileWatch
{
	//DirectoryWatch class for capture directory file management
	public static class DirectoryWatch
	{
	    public delegate void SafeInvokeDelegate();
	    
		/// <summary>
		/// Each file's extension is looked up inside ExtFilter, so ".txt;.xml" admits both.
		/// FileFilter must occur in the file name, and the default empty filter admits every name.
		/// Both tests ignore case. The target list is cleared first.
		/// </summary>
		public static void LoadDataSource(BindingList<WatchFile> dataSource, 
			string CaptureDirectory, string ExtFilter, string FileFilter = "")
		{
			List<WatchFile> filelist = new List<WatchFile>();
			dataSource.Clear();

			foreach (var v in from s in Directory.GetFiles(CaptureDirectory, "*.*", SearchOption.AllDirectories)
				where ExtFilter.ToLower().Contains(Path.GetExtension(s).ToLower())
				where Path.GetFileName(s).ToLower().Contains(FileFilter.ToLower())
				select s)
			{
				filelist.Add(new WatchFile(v, ""));
			}
				

			filelist.Sort(FileSortDelegate);

			//create a new list and copy the sorted list into the newly constructed list
			for (int index = 0; index < filelist.Count; index++)
			{
				dataSource.Add(new WatchFile(filelist[index].FullName, ""));
			}
		}
			
		/// <summary>
		/// Sorts newest first: the later write time returns -1 so it goes before the other, and
		/// equal times return 0. The times are parsed back from the LastWriteTime strings.
		/// </summary>
		public static int FileSortDelegate(WatchFile x, WatchFile y)
		{
			//compare the two date times
			DateTime xTime;
			DateTime yTime;
			x.LastWriteTime.TryCulturalParse(out xTime);
			y.LastWriteTime.TryCulturalParse(out yTime);

			if (xTime == yTime)
				return 0;
			
			return xTime > yTime ? -1 : 1;
		}

		/// <summary>
		/// Only the top folder is watched, since IncludeSubdirectories stays false. The Created
		/// handler inserts every new file without LoadDataSource's filters, marking its status
		/// "Created".
		/// </summary>
		public static void InitializeDirectoryWatch(Form formObj, string CaptureDirectory, 
			BindingList<WatchFile> dataSource, List<WatchFile> filelist, out FileSystemWatcher watcher)
		{
			watcher = new FileSystemWatcher(CaptureDirectory)
			{
				NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName |
				               NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.LastAccess
			};


			// Invoke blocks until the UI thread has run the delegate, and the handler returns
			// right after, so the captured index still points at the matched entry. Only the first
			// match is removed.
			watcher.Deleted += delegate(Object sender, FileSystemEventArgs  e)
			                {
			                    for (int ii = 0; ii < dataSource.Count; ii++)
			                    {
			                        if (dataSource[ii].FullName == e.FullPath)
			                        {
			                            SafeInvokeDelegate DisplayFileRemove = delegate()
			                            {
			                                dataSource.RemoveAt(ii);
			                            };
			                            
			                            formObj.Invoke(DisplayFileRemove);
			                            return;
			                        }
			                    }
			                };
			
			watcher.Created += delegate(Object sender, FileSystemEventArgs  e)
			                {
			                    {
			                        SafeInvokeDelegate DisplayFile = delegate()
			                        {
			                            // A new file is the newest, so it goes first, as in LoadDataSource.
			                            dataSource.Insert(0, new WatchFile(e.FullPath, e.ChangeType.ToString()));
			                            // walk through the list and sort
			                            filelist.Sort(FileSortDelegate);
			                        };
			                        
			                        formObj.Invoke(DisplayFile);
			                    }
			                };
			
			watcher.Changed += delegate(Object sender, FileSystemEventArgs  e)
			                {
			                    for (int ii = 0; ii < dataSource.Count; ii++)
			                    {
			                        if (dataSource[ii].FullName == e.FullPath)
			                        {
			                            SafeInvokeDelegate DisplayFileUpdate = delegate() {
			                            	dataSource[ii].Data = e.FullPath;
						        		    // FileInfo caches size and times once read, so a fresh
						        		    // FileInfo is built to report the changed values.
						        		    dataSource[ii].DataFile = new FileInfo(e.FullPath);
			                            	dataSource[ii].LastStatus = e.ChangeType.ToString();
			                            };
			                            
			                            formObj.Invoke(DisplayFileUpdate);
			                            return;
			                        }
			                    }
			                };
			
			watcher.Renamed += delegate(Object sender, RenamedEventArgs  e)
			                {
			                    {
			                        for (int ii = 0; ii < dataSource.Count; ii++)
			                        {
			                            // Matches on the old path. Once DataFile is replaced,
			                            // FullName reports the new path, so later events find the
			                            // entry under its new name.
			                            if (dataSource[ii].FullName == e.OldFullPath)
			                            {
			                                SafeInvokeDelegate DisplayFileRename = delegate() {
			                                	dataSource[ii].Data = e.FullPath;
						        		        dataSource[ii].DataFile = new FileInfo(e.FullPath);
			                                	dataSource[ii].LastStatus = e.ChangeType.ToString();
			                                };
			                                
			                                formObj.Invoke(DisplayFileRename);
			                                return;
			                            }
			                        }
			                    }
			                };
			
			watcher.Error += delegate(Object sender, ErrorEventArgs  e)
			              {
			              };
			
			// Enabled after every handler is attached, so no event is raised before the list can
			// respond.
			watcher.EnableRaisingEvents = true;
		}
	}
		
	//Simple INotifyPropertyChanged implementation for notifying all users (List<> GUI) of updates in filelist
	public class WatchFile : INotifyPropertyChanged
	{
		//INotifyPropertyChanged members
		public event PropertyChangedEventHandler PropertyChanged;

		//Data members
		string data;
		FileInfo datafile;
		public string LastStatus { get; set; }
		
		/// <summary>
		/// Two nulls are equal and one null is not. Otherwise entries compare by the raw path
		/// string given, not by the normalised FullName.
		/// </summary>
		public static bool operator ==(WatchFile d1, WatchFile d2)
		{
			if (ReferenceEquals(d1, null) || ReferenceEquals(d2, null))
				return ReferenceEquals(d1, d2);
			return d1.data == d2.data;
		}
		
		public static bool operator !=(WatchFile d1, WatchFile d2)
		{
			return (d1 == d2) == false;
		}
		
		public WatchFile()
		{
			data = "";
			// No file yet: FileInfo refuses an empty path.
			datafile = null;
			LastStatus = "";
		}
		
		public WatchFile(string data, string stat)
		{
			this.data = data;
			this.datafile = new FileInfo(data);
			LastStatus = stat;
		}

		public string Data
		{
			set { 
             		this.data = value; 
             		NotifyPropertyChanged("Data");  
     		}
		}

		/// <summary>
		/// FileName, Size and LastWriteTime are all read from this FileInfo, so replacing it raises
		/// a change for each.
		/// </summary>
		public FileInfo DataFile
        {
            set {
                this.datafile = value;
                NotifyPropertyChanged("FileName");
                NotifyPropertyChanged("Size");
                NotifyPropertyChanged("LastWriteTime");
            }
        }

		public string FullName { get { return this.datafile?.FullName ?? ""; } }
        public string FileName { get { return this.datafile?.Name ?? ""; } }
		/// <summary>
		/// Empty when the file no longer exists or none is set.
		/// </summary>
		public string Size { get { return this.datafile != null && this.datafile.Exists ? this.datafile.Length.ToString() : ""; } }
        public string LastWriteTime { get { return this.datafile?.LastWriteTime.ToString() ?? ""; } }

		void NotifyPropertyChanged(string name) {
			if (PropertyChanged != null)
				PropertyChanged (this, new PropertyChangedEventArgs (name));
		}

		/// <summary>
		/// Defers to ==, so an object that is not a WatchFile compares as null and is unequal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return this == (obj as WatchFile);
		}
	}
}
