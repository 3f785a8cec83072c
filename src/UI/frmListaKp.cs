/*
 * Lists KP records fetched by a text filter and an issue-date range, and lets the user add, edit,
 * delete, print or preview them. In selection mode the user can also pick one and return it to the
 * caller. The constructor sets the mode, defaults the range to the current calendar year, loads
 * the list and focuses the search box. Row updates after edits arrive through Notify rather than a
 * reload, and RefreshControlsState keeps the buttons and the counter in step with the selection
 * and the rows.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI {
	public partial class frmListaKp: BaseForm {
		/// <summary>
		/// Follows the current selection, or null when nothing is selected. In selection mode the
		/// caller reads it after the OK result.
		/// </summary>
		public Kp WybraneKp { get; set; }

		bool doWyboru;
		List<Kp> listaKp = new List<Kp>();

		public frmListaKp(bool doWyboru) {
			InitializeComponent();
			this.doWyboru = doWyboru;
			ustawDoWyboru();
			dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
			dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
			WyswietlListeKp();
			tbSzukaj.Select();
		}

		private void ustawDoWyboru() {
			if (doWyboru) {
				tsAkcje.SelectMode = true;
				// In selection mode, double-clicking a row presses Select instead of Modify.
				lvKp.DefaultDoubleClickButton = tsAkcje.SelectButton;
			}
		}

		#region Interface events
		private void btnSzukaj_Click(object sender, EventArgs e) {
			WyswietlListeKp();
		}

		/// <summary>
		/// Rebuilds the list from scratch. Each Kp fills its own row, and the handlers below cast
		/// each row's Tag back to Kp.
		/// </summary>
		private void WyswietlListeKp() {
			lvKp.Items.Clear();
			listaKp = Controller.Instance.Adapter.PobierzListeKp(Utils.FormatFilter(tbSzukaj.Text), Utils.DayStart(dtpDataWystOd.Value), Utils.DayEnd(dtpDataWystDo.Value));
			ListViewItem lvi;
			foreach (Kp kp in listaKp) {
				lvi = new ListViewItem();
				kp.ToListViewItem(lvi, BusinessDisplayContext.Default);
				lvKp.Items.Add(lvi);
			}
			RefreshControlsState();
		}

		private void RefreshControlsState() {
			// Every action button is enabled only while a row is selected.
			tsAkcje.SelectButtonEnabled = tsbDrukuj.Enabled = tsbPodgladWydruku.Enabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = tsAkcje.SelectButtonEnabled = lvKp.SelectedItems.Count > 0;
			tslPobrano.Text = "Pobrano: " + lvKp.Items.Count;
		}

		private void tsbDelete_Click(object sender, EventArgs e) {
			// Asks for confirmation first. The row is not removed here; Kp notifications reaching
			// Notify update the list. Adapter errors are shown in a message box.
			if (lvKp.SelectedItems.Count > 0 && MessageBox.Show("Usunąć to KP?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				try {
					Kp kp = (Kp)lvKp.SelectedItems[0].Tag;
					kp.DeleteFromDB();
				} catch (Exception exc) {
					MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void tsbNoweKp_Click(object sender, EventArgs e) {
			frmKp frm = new frmKp(new Kp(), null, false, null);
			OpenChildWindow(frm);
		}
		#endregion

		/// <summary>
		/// Ignores notifications about other types. For Kp it hands the change to the list view and
		/// then recounts rows and button states.
		/// </summary>
		public override void Notify(Notification notification) {
			base.Notify(notification);
			if (notification.Obj is Kp) {
				lvKp.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
				RefreshControlsState();
			}
		}

		private void tsbModify_Click(object sender, EventArgs e) {
			if (lvKp.SelectedItems.Count > 0) {
				Kp kp = (Kp)lvKp.SelectedItems[0].Tag;
				frmKp frm = new frmKp(kp, null, false, null);
				OpenChildWindow(frm);
			}
		}

		private void lvKp_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			RefreshControlsState();
			if (lvKp.SelectedItems.Count == 0)
				WybraneKp = null;
			else
				WybraneKp = (Kp)lvKp.SelectedItems[0].Tag;
		}

		private void tsAkcje_CloseClick(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Also wired to both date pickers. Return runs the search, and Down moves into the list at
		/// its first row.
		/// </summary>
		private void tbSzukaj_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return)
				btnSzukaj.PerformClick();
			if (e.KeyCode == Keys.Down)
				lvKp.SelectFirstItem();
		}

		private void tsbDrukuj_Click(object sender, EventArgs e) {
			if (lvKp.SelectedItems.Count > 0) {
				Kp kp = (Kp)lvKp.SelectedItems[0].Tag;
				Wydruki.Kp(kp, false);
			}
		}

		private void tsAkcje_CancelClick(object sender, EventArgs e) {
			Close();
		}

		private void tsAkcje_SelectClick(object sender, EventArgs e) {
			// Setting DialogResult is what ends the modal dialog, with OK for the caller.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The form gets keys first (KeyPreview). F5 clears the filter, resets the range to the
		/// current year and searches again. Insert opens a new KP.
		/// </summary>
		private void frmListaKp_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F5) {
				tbSzukaj.Text = String.Empty;
				dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
				dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
				btnSzukaj.PerformClick();
			}
			if (e.KeyCode == Keys.Insert) {
				tsbNoweKp.PerformClick();
			}
		}

		private void tsbPodgladWydruku_Click(object sender, EventArgs e) {
			if (lvKp.SelectedItems.Count > 0) {
				Kp kp = (Kp)lvKp.SelectedItems[0].Tag;
				// Differs from tsbDrukuj_Click only by passing true to Wydruki.Kp.
				Wydruki.Kp(kp, true);
			}
		}
	}
}
