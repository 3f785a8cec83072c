/*
 * Tests for starting a session: entering and remembering the system instance identifier, a failed
 * database connection, wrong passwords, rights that depend on the user, and changing one's own
 * password. Each test ends its session with WygasSesje or ZalogujPonownie and goes through the
 * instance or login forms. Any setting it changes is restored, and each test ends logged in again.
 */
using System.Configuration;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using Xunit;
using static DRANEREL.Tests.Aplikacja;

namespace DRANEREL.Tests
{
    [Collection("Program")]
    public class LogowanieTesty
    {
        [Fact]
        public void IdentyfikatorHufcaJestSprawdzanyIZapamietywany()
        {
            // An empty instance value in the registry makes the next login ask for the identifier
            // with frmInstance.
            Ui(() => Controller.Instance.RegistryManager.SetStringValue(Utils.RegistryKeySystemInstance, string.Empty));
            WygasSesje();
            // Dismisses the message that follows the end of the session.
            Komunikat();
            frmInstance instancja = Okno<frmInstance>();
            Wpisz(instancja, "tbInstance", "nieistniejacy-hufiec");
            Kliknij(instancja, "btnOk");
            Assert.Equal("Identyfikator jest nieprawidłowy.", Komunikat());
            // serwer nieosiągalny: komunikat błędu i przycisk OK znów dostępny
            SettingsBase ustawienia = (SettingsBase)typeof(Controller).Assembly.GetType("DRANEREL.Properties.Settings").GetProperty("Default").GetValue(null);
            string serwer = (string)ustawienia["ServerAddress"];
            Ui(() => ustawienia["ServerAddress"] = "serwer-hufca.invalid");
            Kliknij(instancja, "btnOk");
            Assert.StartsWith("Nie można połączyć się z bazą danych", Komunikat());
            Ui(() => ustawienia["ServerAddress"] = serwer);
            // After a failed connection the OK button is enabled again, so the user can retry.
            Assert.True(Ui(() => Pole<Button>(instancja, "btnOk").Enabled));
            Wpisz(instancja, "tbInstance", Identyfikator);
            Kliknij(instancja, "btnOk");
            Assert.Contains("Nazwa instancji: " + Baza + ".", Komunikat());
            Zaloguj(Administrator, Administrator);
            // A successful login stores the identifier in the registry and loads the matching
            // instance.
            Assert.Equal(Identyfikator, Ui(() => Controller.Instance.RegistryManager.GetStringValue(Utils.RegistryKeySystemInstance)));
            Assert.Equal(Baza, Ui(() => Controller.Instance.InstancjaSystemu.Nazwa));
        }

        [Fact]
        public void BledneHasloPonawiaLogowanieAUzytkownicySaTylkoDlaAdministratora()
        {
            Ui(() =>
            {
                Uzytkownik zwykly = new Uzytkownik { Login = "zwykly", Imie = "Jan", Nazwisko = "Zwykły" };
                zwykly.SaveToDB();
                // UstawHaslo receives the password's MD5 hash, and Zaloguj below succeeds with the
                // plain text.
                zwykly.UstawHaslo(Utils.MD5Encode("zwykle"));
            });
            WygasSesje();
            Komunikat();
            frmLogin logowanie = Okno<frmLogin>();
            Wpisz(logowanie, "tbLogin", "zwykly");
            Wpisz(logowanie, "tbPassword", "zle");
            Kliknij(logowanie, "btnOk");
            Assert.Contains("Nieprawidłowy login lub hasło.", Komunikat());
            Zaloguj("zwykly", "zwykle");
            // The status bar shows the user's first name and last name.
            Assert.Contains("Jan Zwykły", Ui(() => Pole<ToolStripStatusLabel>(Glowne, "tsslUzytkownik").Text));
            // The users menu is hidden for this user and shown again after logging in as
            // administrator.
            Assert.False(Ui(() => Pole<ToolStripMenuItem>(Glowne, "tsmiUzytkownicy").Available));
            ZalogujPonownie(Administrator, Administrator);
            Assert.True(Ui(() => Pole<ToolStripMenuItem>(Glowne, "tsmiUzytkownicy").Available));
        }

        [Fact]
        public void ZmianaWlasnegoHaslaObowiazujePrzyNastepnymLogowaniu()
        {
            Ui(() =>
            {
                Uzytkownik uzytkownik = new Uzytkownik { Login = "zmiana", Imie = "Anna", Nazwisko = "Zmienna" };
                uzytkownik.SaveToDB();
                uzytkownik.UstawHaslo(Utils.MD5Encode("stare"));
            });
            ZalogujPonownie("zmiana", "stare");
            Kliknij(Glowne, "tsmiZmienHaslo");
            frmUstawHaslo ustawHaslo = Okno<frmUstawHaslo>();
            Wpisz(ustawHaslo, "tbHaslo", "nowe");
            Wpisz(ustawHaslo, "tbPotwierdzenieHasla", "nowe");
            Kliknij(ustawHaslo, "tsbZapisz");
            // Logging in with the new password proves the change was saved; logging back in as
            // administrator leaves the session as the other tests expect.
            ZalogujPonownie("zmiana", "nowe");
            Assert.Equal("zmiana", Ui(() => Controller.Instance.Uzytkownik.Login));
            ZalogujPonownie(Administrator, Administrator);
        }
    }
}
