/*
 * Serializable holder for one list of IPCFile entries, saved and reloaded whole.
 */
using System;
using System.Collections.Generic;

namespace IPCReplay {
	[Serializable]
	public class DownloadTask {

		public List<IPCFile> Tasks {
			get { return _tasks; }
			set { _tasks = value; }
		}
		private List<IPCFile> _tasks = new List<IPCFile>();

	}
}
