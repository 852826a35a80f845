/*
 * Implements the file operations of FileBrowserView with System.IO calls on the local file system.
 * Most methods first add a leading slash to a path that lacks one, so "sdcard/Download" is treated
 * as "/sdcard/Download". GetAllFilesInDirectory is the exception and uses its argument as given.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;
using Velsanor.Com.Recyclertreeview_lib;
using Android.Content;
using String = System.String;
using Path = System.IO.Path;

namespace Com.Fenlenor
{
	public class FileBrowserViewNoApacheIO : FileBrowserView
	{

		public FileBrowserViewNoApacheIO(Context context) : base(context) { }

		public FileBrowserViewNoApacheIO(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public FileBrowserViewNoApacheIO(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

		public FileBrowserViewNoApacheIO(Context context, bool showFoldersOnly, bool showHidden,
				bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir)
				: base(context, showFoldersOnly, showHidden, enableClipboard, enableMenu, fileBrowserMode, root, goToDir)
		{
		}

		protected FileBrowserViewNoApacheIO(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
		{
		}

		public override void SetInternalClipboard(string path, TreeNode node)
		{
			base.SetInternalClipboard(path, node);
		}

		/**
		 * Returns the names of the files in a folder given an absolute path, sorted by name
		 */
		public override string[] GetFilesOnly(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			// Each full path is split on the separator and only its last segment is kept, so
			// "/sdcard/a/b.txt" yields "b.txt". Names are then sorted with the default string
			// comparer. Enumeration errors, such as a missing folder, reach the caller.
			return Directory.EnumerateFiles(path)?.Select(x => x.Split(Path.DirectorySeparatorChar).Last())?.OrderBy(x => x)?.ToArray()
					?? new string[0];
		}

		/**
		 * Returns the names of the folders (directories) given an absolute path, sorted by name
		 */
		public override string[] GetFoldersOnly(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			return Directory.EnumerateDirectories(path)?.Select(x => x.Split(Path.DirectorySeparatorChar).Last())?.OrderBy(x => x)?.ToArray()
					?? new string[0];
		}

		/**
		 * Returns all files (NOT directories) under a given path, including subdirectories, regardless of whether hidden files are hidden.
		 *
		 */
		public override void GetAllFilesInDirectory(string directoryName, IList<string> outFiles)
		{
			// The list is emptied first, so it ends up holding only this call's results. Entries
			// are full paths from a recursive search rather than bare names, and hidden files are
			// not filtered out.
			outFiles.Clear();
			foreach (string file in Directory.EnumerateFiles(directoryName, "*", SearchOption.AllDirectories))
			{
				outFiles.Add(file);
			}
		}

		public override bool CreateFile(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			FileInfo f = new FileInfo(path);
			// An existing file yields false and is left untouched. An exception during creation is
			// swallowed and also yields false, so the caller cannot tell the two cases apart.
			if (f.Exists) { return false; }
			try
			{
				// Create returns an open stream, and disposing it at once releases the handle and
				// leaves an empty file.
				f.Create().Dispose();
				return true;
			}
			catch { }
			return false;
		}

		public override bool CreateFolder(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			// Unlike CreateFile, errors from CreateDirectory are not caught and reach the caller.
			// Missing parent folders are created along the way.
			if (Directory.Exists(path)) { return false; }
			Directory.CreateDirectory(path);
			return true;
		}

		public override void DeleteFile(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			File.Delete(path);
		}

		public override void DeleteFolder(string path)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			// The true flag deletes the folder's contents recursively. Without it, a non-empty
			// folder would throw.
			Directory.Delete(path, true);
		}

		public override void MoveFile(string path, string newPath)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			if (!newPath.StartsWith("/")) { newPath = "/" + newPath; }
			File.Move(path, newPath);
		}

		public override void MoveFolder(string path, string newPath)
		{
			if (!path.StartsWith("/")) { path = "/" + path; }
			if (!newPath.StartsWith("/")) { newPath = "/" + newPath; }
			Directory.Move(path, newPath);
		}
	}
}
