/*
 * Shows the Wplata records of one Uczestnik in a list and keeps two toolstrip labels with the
 * amount still due, overall and per Platnik. The constructor loads everything once through
 * WyswietlWplaty. After that, Notify keeps the view current: it applies Wplata notifications for
 * this participant item by item and refreshes the totals on Uczestnik notifications. The action
 * buttons open child windows on the selected rows and do not reload the list themselves.
 * RefreshControlsState keeps button enablement in step with the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using SystemWindowsForms = System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmWplaty : DRANEREL.Infrastructure.BaseForm
    {
        /// <summary>
        /// The participant on display. It is refreshed from the database and updated in place by
        /// Notify, while the adapter and child windows receive copies from GetCopy.
        /// </summary>
        private Uczestnik uczestnik;

        /// <summary>
        /// Replaced on each WyswietlPozostaloDoZaplaty call and used only to build the per-payer
        /// label.
        /// </summary>
        List<Platnik> listaPlatnikow = new List<Platnik>();
      
        public frmWplaty(Uczestnik uczestnik)
        {
            InitializeComponent();
            this.uczestnik = uczestnik;
            
            WyswietlWplaty();
        }

        private void WyswietlWplaty()
        {
            // Reloading first makes the due totals reflect the current database state before they
            // are displayed.
            uczestnik.UpdateFromDB();
            WyswietlPozostaloDoZaplaty();
            // Clearing is needed because a second call would otherwise add every record again.
            lvWplaty.Items.Clear();
            foreach (Wplata w in Controller.Instance.Adapter.PobierzListeWplat(uczestnik.GetCopy()))
                lvWplaty.AddItem(w, BusinessDisplayContext.Default);

            // After Clear no row is selected, so this disables the selection-dependent buttons.
            this.RefreshControlsState();
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            if (notification.Obj is Wplata)
            {
                Wplata w = (Wplata)notification.Obj;
                // Notifications about other participants' records are ignored.
                if (w.UczeId == uczestnik.UczeId)
                {                    
                    lvWplaty.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                }
            }
            else if (notification.Obj is Uczestnik)
            {
                Uczestnik u = (Uczestnik)notification.Obj;
                if (u.UczeId == uczestnik.UczeId)
                {
                    // Assign is used instead of replacing the field, so the existing object stays
                    // the one the form holds.
                    uczestnik.Assign(u);
                    WyswietlPozostaloDoZaplaty();
                }
            }
        }

        private void RefreshControlsState()
        {
            // All five buttons need at least one selected row. The invoice button uses every
            // selected row, while the others use only the first.
            btnModyfikuj.Enabled = btnKP.Enabled = btnKW.Enabled = btnFaktura.Enabled = btnUsun.Enabled = lvWplaty.SelectedItems.Count > 0;
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lvWplaty_ItemSelectionChanged(object sender, SystemWindowsForms.ListViewItemSelectionChangedEventArgs e)
        {
            this.RefreshControlsState();
        }

        private void btnDodajWplate_Click(object sender, EventArgs e)
        {
            Wplata w = new Wplata();
            w.Uczestnik = uczestnik.GetCopy();
            
            frmWplata okno = new frmWplata(w);
            OpenChildWindow(okno);
        }

        private void btnModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                // Only the first selected row is used, even when several rows are selected.
                Wplata w = (Wplata)lvWplaty.SelectedItems[0].Tag;

                w.Uczestnik = uczestnik.GetCopy();

                // A positive Kwota opens frmWplata. Zero or a negative amount opens frmWyplata,
                // the same window used by btnDodajWyplate_Click.
                if (w.Kwota > 0)
                {
                    frmWplata okno = new frmWplata(w);
                    OpenChildWindow(okno);
                }
                else 
                {
                    frmWyplata okno = new frmWyplata(w);
                    OpenChildWindow(okno);
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            // The question is asked only when a row is selected, and only the first selected row
            // is deleted.
            if (lvWplaty.SelectedItems.Count > 0)
                if (MessageBox.Show("Usunąć tę wpłatę?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Wplata w = (Wplata)lvWplaty.SelectedItems[0].Tag;
                    w.DeleteFromDB();
                    // The reload updates the participant's due amount before the Modified
                    // notification is sent out with it.
                    uczestnik.UpdateFromDB();
                    Controller.Instance.Notifier.Notify(new Notification(uczestnik, NotificationType.Modified));
                }
        }

        private void btnKP_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                Wplata w = (Wplata)lvWplaty.SelectedItems[0].Tag;
                // A record already linked to either a KP or a KW gets neither. btnKW_Click applies
                // the same check.
                if (w.KwId > 0 || w.KpId > 0)
                {
                    MessageBox.Show("Operacja ma już określone KP lub KW.", "Wpłata/Wypłata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Kp kp = new Kp();
                frmKp okno = new frmKp(kp, w, false, null);
                OpenChildWindow(okno);

            }
        }

        private void btnFaktura_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                List<Wplata> wplaty = new List<Wplata>();
                // Every item is checked for Selected. The first selected row already linked to an
                // invoice aborts the whole action, so no invoice window opens for a partial
                // selection.
                foreach (ListViewItem o in lvWplaty.Items)
                {
                    if (o.Selected)
                    {
                        Wplata w = (Wplata)o.Tag;

                        if (w.FaktId > 0)
                        {
                            MessageBox.Show("Co najmniej jedna operacja jest już powiązana z fakturą.", "Faktura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        wplaty.Add(w);
                    }
                }

                Faktura faktura = new Faktura();

                frmFaktura okno = new frmFaktura(faktura, wplaty, null);

                OpenChildWindow(okno);

            }

        }

        private void WyswietlPozostaloDoZaplaty()
        {
            listaPlatnikow = DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListePlatnikow(uczestnik.GetCopy());

            string platnicyPozostaloDoZaplaty = string.Empty;
            // For two payers the result is "A: 100zł, B: 50zł": no separator follows the item that
            // Last() returns. With no payers the label becomes empty.
            if (listaPlatnikow.Count > 0)
            {
                foreach (Platnik p in listaPlatnikow)
                {
                    platnicyPozostaloDoZaplaty = platnicyPozostaloDoZaplaty + p.Klient.Nazwa + ": " + p.DoZaplaty + "zł";
                    if (p != listaPlatnikow.Last())
                    {
                        platnicyPozostaloDoZaplaty = platnicyPozostaloDoZaplaty + ", ";
                    }
                }
            }

            // N2 formats the total with two decimals, unlike the per-payer amounts above, which
            // use the default ToString.
            tslPozostaloDoZaplaty.Text = "Pozostało do zapłaty: " + uczestnik.DoZaplaty.ToString("N2");
            tslPlatnicyPozostaloDoZaplaty.Text = platnicyPozostaloDoZaplaty;
        }

        private void btnKW_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                Wplata w = (Wplata)lvWplaty.SelectedItems[0].Tag;
                if (w.KwId > 0 || w.KpId > 0)
                {
                    MessageBox.Show("Operacja ma już określone KP lub KW.", "Wpłata/Wypłata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Kw kw = new Kw();
                frmKw okno = new frmKw(kw, w, null);
                OpenChildWindow(okno);

            }
        }

        private void btnDodajWyplate_Click(object sender, EventArgs e)
        {
            Wplata w = new Wplata();
            w.Uczestnik = uczestnik.GetCopy();
            frmWyplata okno = new frmWyplata(w);
            OpenChildWindow(okno);
        }

        private void frmWplaty_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert works wherever focus is, because the designer sets KeyPreview on the form.
            if (e.KeyCode == Keys.Insert)
            {
                this.btnDodajWplate.PerformClick();
            }
        }
    }
}
