using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
namespace JallaTro.Updater
{
	/// <summary>
	/// Represents the main object for updating.
	/// </summary>
	internal class UpdaterAgent
	{
		private readonly UpdaterContext _context;

		/// <summary>
		/// a new instance of the <see cref="UpdaterAgent"/>.
		/// </summary>
		public UpdaterAgent(UpdaterContext context)
		{
			this._context = context;
		}

		public UpdaterContext Context
		{
			get { return _context; }
		}

		private string LocalNewVersionManifestFile
		{
			get { return Path.Combine(Context.NewVersionDirectory, Context.ManifestFile); }
		}
		private string ServerManifestFile
		{
			get
			{
				string manifest = Path.Combine(Context.ServerBaseURI,Context.ManifestFile);
				if (Context.ServerBaseURI.ToLower().StartsWith("http") || Context.ServerBaseURI.ToLower().StartsWith("ftp"))
				{
					return manifest.Replace("\\", "/");
				}
				return manifest;
			}
		}
		private Manifest OldLocalManifest
		{
			get { return BuildOldManifest(); }
		}
		public Manifest NewVersionManifest
		{
			get { return Manifest.GetFromFile(LocalNewVersionManifestFile); }
		}

		public EventHandler DownloadProgressChanged;
		/// <summary>
		/// Raises the <see cref="DownloadProgressChanged"/> event.
		/// </summary>
		public void OnDownloadProgressChanged()
		{
			if (DownloadProgressChanged != null)
			{
				DownloadProgressChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Checks newer files, added files and deleted files from the server manifest.
		/// </summary>
		/// <returns>a <see cref="List{FileInfo}"/> that contains the changed files.</returns>
		private List<FileInfo> CheckChanges()
		{
			return Helper.Compare(OldLocalManifest, NewVersionManifest);
		}
		/// <summary>
		/// Gets manifest from current local version
		/// </summary>
		private Manifest BuildOldManifest()
		{
			try
			{
				Manifest oldManifest = new Manifest();
				List<string> oldFilesList = new List<string>();
				oldManifest.Description = string.Empty;
				oldManifest.Version = Context.OldVersion;
				oldManifest.Type = string.Empty;

				oldFilesList.AddRange(Directory.GetFiles(Context.TargetDirectory, "*", SearchOption.AllDirectories));
				oldManifest.FileInfos = new List<FileInfo>();
				foreach (string oldFile in oldFilesList)
				{
					if (Path.GetFileName(oldFile).ToLower() == "manifest.xml") continue;
					string relativePath = oldFile.Remove(0, Context.TargetDirectory.Length);
					if (relativePath.StartsWith("\\")) 
						relativePath = relativePath.Remove(0, 1);

					FileInfo fileinfo = new FileInfo();
					fileinfo.Name = relativePath;
					fileinfo.Key = Helper.ComputeHash(oldFile);

					oldManifest.FileInfos.Add(fileinfo);
				}

				return oldManifest;
			}
			catch (Exception)
			{
				return null;
			}
		}
		public Manifest GetAvailableVersion()
		{
			Manifest newManifest = GetManifestFromServer();
			if (newManifest != null)
			{
				if(CheckVersionChanges(newManifest))
					return newManifest;
			}
			return null;
		}
		/// <summary>
		/// Downloads all newer files from the update ftp/http servers.
		/// </summary>
		public void Download()
		{
			Context.DownloadedBytes = 0;
			Context.Size = 0;
			Context.StartTime = DateTime.Now;
			string version = NewVersionManifest.Version;
			List<FileInfo> changes = CheckChanges();
			changes.RemoveAll(change => !IsInsideNewVersionDirectory(change.Name));

			List<string> sourceFiles = new List<string>();
			List<string> destFiles = new List<string>();

			if (changes.Count == 0) return;

			// Calculate total download size.
			foreach (FileInfo fileInfo in changes)
			{
				Context.Size += (ulong)fileInfo.Size;
			}
			// Generate local and remote file paths.
			foreach (FileInfo fileInfo in changes)
			{
				string sourceFile = Path.Combine(Context.ServerBaseURI, version);
				sourceFile = Path.Combine(sourceFile, fileInfo.Name);
				if (Context.ServerBaseURI.ToLower().StartsWith("http")  || Context.ServerBaseURI.ToLower().StartsWith("ftp"))
					sourceFile = sourceFile.Replace("\\", "/");

				string destFile = Path.Combine(Context.NewVersionDirectory, fileInfo.Name);
				string destDir = Path.GetDirectoryName(destFile);

				if (!Directory.Exists(destDir)) Directory.CreateDirectory(destDir);

				sourceFiles.Add(sourceFile);
				destFiles.Add(destFile);
			}

			
			DownloadFtpHTTP(sourceFiles, destFiles);
		}

		private bool IsInsideNewVersionDirectory(string relativePath)
		{
			string baseDir = Path.GetFullPath(string.IsNullOrEmpty(Context.NewVersionDirectory) ? "." : Context.NewVersionDirectory);
			if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseDir += Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(Path.Combine(Context.NewVersionDirectory ?? string.Empty, relativePath));
			return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
		}

	

		private void DownloadFtpHTTP(List<string> sourceFiles, List<string> destFiles)
		{
			// For http connections
			for (int i = 0; i < sourceFiles.Count; i++)
			{
				if(File.Exists(destFiles[i]))
					File.Delete(destFiles[i]);
				
				Helper.HTTPDownload(sourceFiles[i], destFiles[i], Context, this);
			}
          
		}
		/// <summary>
		/// Checks version changes between old and new.
		/// </summary>
		/// <returns>if true server version newer, if false client version newer.</returns>
		private bool CheckVersionChanges(Manifest newManifest)
		{
			return Helper.CompareVersions(Context.OldVersion, newManifest.Version) > 0;
		}
		/// <summary>
		/// Gets the manifest from remote updates server.
		/// Deletes the existing local manifest file.
		/// </summary>
		/// <returns>The <see cref="Manifest"/> that downloaded from remote updates server.</returns>
		private Manifest GetManifestFromServer()
		{
			if (File.Exists(LocalNewVersionManifestFile))
			{
				File.Delete(LocalNewVersionManifestFile);
				Thread.Sleep(200);
			}
			string manifestDir = Path.GetDirectoryName(LocalNewVersionManifestFile);
			if (!Directory.Exists(manifestDir))
			{
				Directory.CreateDirectory(manifestDir);
			}
			Helper.Download(ServerManifestFile, LocalNewVersionManifestFile, null, null);
			return Manifest.GetFromFile(LocalNewVersionManifestFile);
		}
	}
}
