/*
 * Holds the settings and progress counters of one update run as a serializable set of properties.
 * The server base URI, new-version directory, target directory, manifest file name and old version
 * describe where files come from and go. Size, downloaded bytes and start time are counters that a
 * caller resets and advances during a download. Equality compares only the four location and
 * version strings.
 */
using System;
namespace JallaTro.Updater
{
	/// <summary>
	/// Represents the context of an update.
	/// </summary>
	[Serializable]
	public class UpdaterContext
	{
		private string _serverBaseURI;
		private string _newVersionDirectory;
		private string _targetDirectory;
		/// <summary>
		/// Defaults to Manifest.xml until a caller sets another name.
		/// </summary>
		private string _manifestFile = "Manifest.xml";
		private string _oldVersion;

		private ulong _size;
		private ulong _downloadedBytes;
		private DateTime _startTime;

		/// <summary>
		/// Initializes a new instance of the <see cref="UpdaterContext"/>.
		/// </summary>
		public UpdaterContext()
		{
			
		}

		/// <summary>
		/// ManifestFile and the progress counters play no part, so two contexts at different
		/// download progress still compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			UpdaterContext context = obj as UpdaterContext;
			if (context == null) return false;
			// String == compares by value, and two null strings count as equal.
			return ServerBaseURI == context.ServerBaseURI &&
				NewVersionDirectory == context.NewVersionDirectory &&
				TargetDirectory == context.TargetDirectory &&
				OldVersion == context.OldVersion;
		}

		public string ServerBaseURI
		{
			get { return _serverBaseURI; }
			set { _serverBaseURI = value; }
		}

		public string NewVersionDirectory
		{
			get { return _newVersionDirectory; }
			set { _newVersionDirectory = value; }
		}

		public string TargetDirectory
		{
			get { return _targetDirectory; }
			set { _targetDirectory = value; }
		}

		public string ManifestFile
		{
			get { return _manifestFile; }
			set { _manifestFile = value; }
		}

		public string OldVersion
		{
			get { return _oldVersion; }
			set { _oldVersion = value; }
		}

		public ulong Size
		{
			get { return _size; }
			set { _size = value; }
		}

		public ulong DownloadedBytes
		{
			get { return _downloadedBytes; }
			set { _downloadedBytes = value; }
		}

		public DateTime StartTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
	}
}
