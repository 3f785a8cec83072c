/*
 * Holds the application-wide services and the logged-in session, reachable through the static
 * Instance. Constructing a Controller runs a login loop that shows frmLogin until the user logs in
 * or cancels. A successful login builds the Adapter from the chosen system instance, logs the user
 * in, applies rights to the main form and stores the login name in the registry.
 * HandleInvalidSession reruns this by constructing a new Controller. The class also provides XML
 * string serialization helpers, including splitting a document into a list of objects by their
 * XmlRoot element name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System;
using DRANEREL.UI;
using DRANEREL.Properties;


namespace DRANEREL.Infrastructure
{
    public class Controller
    {
        public static Controller Instance { get; private set; }

        /// <summary>
        /// Adapter danych na potrzeby komunikacji klienta z serwerem
        /// </summary>
        public Adapter Adapter { get; private set; }

        /// <summary>
        /// Mechanizm podpinania i powiadamiania obserwatorów
        /// </summary>
        public Notifier Notifier { get; private set; }

        /// <summary>
        /// Zapisywanie parametrów programu w rejestrze
        /// </summary>
        public RegistryManager RegistryManager { get; private set; }

        /// <summary>
        /// Klasa obsługująca poprawne kasowanie plików
        /// </summary>
        public FileEraser FileEraser { get; private set; }

        /// <summary>
        /// InstancjaSystemu, z którą zalogował się użytkownik
        /// </summary>
        public Business.InstancjaSystemu InstancjaSystemu { get; set; }

        /// <summary>
        /// Użytkownik zalogowany do systemu
        /// </summary>
        public Business.Uzytkownik Uzytkownik { get; set; }

        /// <summary>
        /// Konstruktor wywoływany tylko raz na starcie programu
        /// </summary>
        public Controller()
        {
            // The previous instance is kept before Instance is switched. This lets a re-login
            // started by HandleInvalidSession carry over its Notifier.
            Controller poprzedni = Controller.Instance;
            // Instance points at this object before login starts. Code that uses
            // Controller.Instance.Adapter, as the business objects' database methods do, then
            // reaches the Adapter built below.
            Controller.Instance = this;

            RegistryManager = new RegistryManager("Software\\ZENROLIN\\DRANEREL");
            FileEraser = new FileEraser();
            // Reusing the earlier Notifier keeps observers that were attached before a session
            // re-login connected to the new Controller.
            Notifier = poprzedni != null ? poprzedni.Notifier : new Notifier();

            // The handler is attached only on first construction, so repeated re-logins do not
            // stack handlers and show the same error several times.
            if (poprzedni == null)
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            bool zalogowano = false;

            // Repeats until a login succeeds. Cancelling the dialog exits the application and
            // leaves the loop, and any exception during login shows a message and opens a fresh
            // login form.
            while (!zalogowano)
            {
                try
                {
                    frmLogin formularzLogowania = new frmLogin();
                    if (formularzLogowania.ShowDialog() == DialogResult.OK)
                    {
                        //połączenie z serwerem
                        ConnectionInfo infoPolaczenia = new ConnectionInfo();

                        //wybrany w formularzu logowania system
                        infoPolaczenia.InstancjaSystemu = formularzLogowania.InstancjaSystemu;

                        //połączenie z bazą danych
                        Adapter = new Adapter(infoPolaczenia);

                        //zalogowanie w systemie
                        Uzytkownik = new Business.Uzytkownik();
                        // Adapter is already assigned at this point, so login and the later rights
                        // setup can go through Controller.Instance.Adapter.
                        Uzytkownik.Zaloguj(formularzLogowania.UserLogin, formularzLogowania.UserPassword);

                        //zapamiętujemy instancję systemu
                        InstancjaSystemu = formularzLogowania.InstancjaSystemu;

                        //ustawienie uprawnień w ramach programu
                        frmMain.Instance.ZastosujPrawa(Uzytkownik);

                        //zapamiętujemy login w rejestrze
                        RegistryManager.SetStringValue("Username", formularzLogowania.UserLogin);

                        //udało się zalogować i połączyć do serwera - wychodzimy z pętli
                        zalogowano = true;

                        formularzLogowania.Dispose();
                    }
                    else
                    {
                        //z jakiegoś powodu nie udało się nam zalogować, lub po prostu anulujemy to
                        //- wychodzimy
                        Application.Exit();
                        // Application.Exit only posts the shutdown, so break is needed to stop the
                        // loop from reopening the login form.
                        break;
                    }
                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    // Resetting the flag makes sure a failure after the flag was set still shows
                    // the login form again.
                    zalogowano = false;
                    MessageBox.Show("Błąd połączenia: " + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }


        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        private void HandleException(Exception ex)
        {

            string detailedMessage = string.Empty;
            if(ex.InnerException != null)
                detailedMessage = ex.InnerException.Message;
            MessageBox.Show(ex.Message + Environment.NewLine + detailedMessage, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void HandleInvalidSession()
        {
            MessageBox.Show("Sesja wygasła. Należy zalogować się ponownie.", "Sesja", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The new object replaces Instance in its constructor and reruns the whole login loop,
            // so nothing here needs to keep a reference to it.
            new Controller();
        }



        public string Serialize(object obj)
        {
            MemoryStream ms = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
            // UTF8Encoding(false) writes no byte-order mark, so the returned string does not start
            // with an invisible BOM character.
            TextWriter textWriter = new StreamWriter(ms, new UTF8Encoding(false));
            xmlSerializer.Serialize(textWriter, obj);
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        public T Deserialize<T>(string xml)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            MemoryStream ms = new MemoryStream(encoding.GetBytes(xml));

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            TextReader textReader = new StreamReader(ms);
            return (T)xmlSerializer.Deserialize(textReader);
        }

        public List<T> DeserializeList<T>(string xml)
        {
            try
            {
                // Builds an XPath such as //sezon from the type's XmlRoot name, which matches
                // every element with that name at any depth. A type without XmlRoot throws on
                // index 0, and that error is re-wrapped below.
                string rootName = "//" + ((XmlRootAttribute)typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;

                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the incoming XML.
                document.XmlResolver = null;
                document.LoadXml(xml);
                List<T> collection = new List<T>();
                System.Xml.XmlNodeList nodes = document.SelectNodes(rootName);
                foreach (System.Xml.XmlNode node in nodes)
                {
                    // Each matched element is deserialized on its own from its OuterXml, so
                    // unrelated wrapper elements around the records are ignored.
                    T t = this.Deserialize<T>(node.OuterXml);
                    if (t != null)
                        collection.Add(t);
                }
                return collection;
            }
            catch (Exception ex)
            {
                string detailedMessage = string.Empty;
                if (ex.InnerException != null)
                    detailedMessage = ex.InnerException.Message;

                // The message joins the outer and inner error texts with a newline, and the
                // original exception is kept as InnerException.
                throw new Exception(string.Format("DeserializeList: {0}{1}{2}", ex.Message, Environment.NewLine, detailedMessage), ex);
            }
        }
    }

}
