/*
 * User control that lists finished downloads in a read-only grid, with each row carrying its
 * IPCFile in Tag. AddRecord appends a row. The toolbar opens the file's location or removes the
 * selected rows from both the grid and DownloadTaskMng. Column headers come from the ResReplay
 * string dictionary and are refreshed on language change.
 */
using IPCCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IPCReplay {
	public partial class UCDownloadDone : IPCUC {

		private bool _inited = false;

		public UCDownloadDone() {
			InitializeComponent();

			dgvDone.GridColor = Color.White;
			
			BorderStyle = System.Windows.Forms.BorderStyle.None;

			LangDictKey = "ResReplay";
			// Called once here so the headers are localized before the control is first shown.
			Lang_Changing(this, null);
		}

		protected override void Lang_Changing(object sender, EventArgs arg) {
			base.Lang_Changing(sender, arg);

			colFileName.HeaderText = StrDict["strFileName"];
			colSize.HeaderText = StrDict["strSize"];
			colFileType.HeaderText = StrDict["strFileType"];

		}

		internal void AddRecord(IPCFile file) {

			dgvDone.Rows.Add();

			dgvDone[colFileType.Index, dgvDone.Rows.Count - 1].Value = StrDict["strFileTypeRecord"];
			dgvDone[colFileName.Index, dgvDone.Rows.Count - 1].Value = file.RemoteInfo.filename;
			// Bytes are shown as mebibytes with two decimals; for example, 5242880 bytes becomes
			// 5.00MB.
			dgvDone[colSize.Index, dgvDone.Rows.Count - 1].Value = (file.TotalSize / 1024.0 / 1024.0).ToString("0.00") + "MB";
			dgvDone.Rows[dgvDone.Rows.Count - 1].Tag = file;

		}

		private void btnFolder_Click(object sender, EventArgs e) {
			if (dgvDone.SelectedRows.Count == 0) {
				return;
			}
			IPCFile f = dgvDone.SelectedRows[0].Tag as IPCFile;
			if (System.IO.File.Exists(f.LocFileName)) {
				StaticRes.FocusFile(f.LocFileName);
			}
		}

		private void dgvDone_SelectionChanged(object sender, EventArgs e) {
			btnDel.Enabled = btnFolder.Enabled = dgvDone.SelectedRows.Count > 0;
		}

		private void UCDownloadDone_Load(object sender, EventArgs e) {
			if (!DesignMode) {
				if (!_inited) {
					_inited = true;

				}
			}
		}

		private void btnDel_Click(object sender, EventArgs e) {

			int ct = dgvDone.SelectedRows.Count;
			if (ct < 1) {
				return;
			}

			// Each pass takes the current first selected row, because removing a row shrinks
			// SelectedRows; ct fixes the number of passes.
			for (int i = 0; i < ct; i++) {
				DownloadTaskMng.RemoveTask(dgvDone.SelectedRows[0].Tag as IPCFile);
				dgvDone.Rows.Remove(dgvDone.SelectedRows[0]);
			}

		}

	}
}
