/*
 * Builds a temporary song folder for each test, opens Form1 on it and drives the form by
 * reflection and message pumping: clicks, keys, trackbar drags and grid clicks all run on the
 * test's own thread. The helpers read back the grid, the position box and the state label. Tests
 * check playback, note placement and display, row navigation, deleting a colour, and the notes
 * file that closing and exporting write. Times are formatted with interpolated decimals, so the
 * expected text uses the current culture's decimal separator, matching whatever the form writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beat_Saber_Maker;
using Xunit;

namespace NoteEditor.Tests
{
    /// <summary>
    /// Drives Form1 as the program creates it, on a song folder of its own, through its buttons,
    /// keys and table.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh, empty folder of
        /// its own.
        /// </summary>
        readonly string Carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Form1 Formulario;

        public Form1Tests()
        {
            Directory.CreateDirectory(Carpeta);
            // Song.ogg must sit in the test run's working directory; PlayPausaYStop expects it to
            // last 3.6 s.
            File.Copy("Song.ogg", Path.Combine(Carpeta, "Song.ogg"));
            File.WriteAllText(Path.Combine(Carpeta, "Icon.png"), "icon");
            File.WriteAllText(Path.Combine(Carpeta, "Info.txt"), "info");
        }

        /// <summary>
        /// Runs after each test; the whole folder is removed recursively, including claves.txt and
        /// any exported zip.
        /// </summary>
        public void Dispose()
        {
            Formulario?.Dispose();
            Directory.Delete(Carpeta, true);
        }

        /// <summary>
        /// Arguments follow Program.Main's order: song name, author, folder. The 50 ms pump lets
        /// the form's load and show handlers run before the test goes on.
        /// </summary>
        void Abrir()
        {
            Formulario = new Form1("Prueba", "Autor", Carpeta);
            Formulario.Show();
            Esperar(50);
        }

        /// <summary>
        /// Searches nested controls too; an unknown name throws on the [0] index.
        /// </summary>
        T Buscar<T>(string nombre) where T : Control
        {
            return (T)Formulario.Controls.Find(nombre, true)[0];
        }

        /// <summary>
        /// Pumps the message loop while waiting so form timers and posted events run; a plain Sleep
        /// would freeze them.
        /// </summary>
        static void Esperar(int ms)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (reloj.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Raises a control's event by calling its protected On… method; the overload is chosen by
        /// the exact runtime type of e.
        /// </summary>
        static void Invocar(Control control, string metodo, EventArgs e)
        {
            control.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        void Clic(string boton)
        {
            Buscar<Button>(boton).PerformClick();
            Esperar(20);
        }

        /// <summary>
        /// Goes through the form's own OnKeyDown, so only handlers on the form's KeyDown see the
        /// key.
        /// </summary>
        void Tecla(Keys tecla)
        {
            Invocar(Formulario, "OnKeyDown", new KeyEventArgs(tecla));
        }

        // Drags the trackbar to a second, which stops the player there.
        void Mover(int segundo)
        {
            TrackBar barra = Buscar<TrackBar>("trackBar1");
            // Setting Value raises no Scroll event, so OnScroll is invoked by hand to run the
            // form's drag handler.
            barra.Value = segundo;
            Invocar(barra, "OnScroll", EventArgs.Empty);
        }

        // Raised as Mono's grid raises it: before the selection moves to the clicked row.
        void ClicFila(int fila)
        {
            Invocar(Buscar<DataGridView>("dataGridView1"), "OnCellClick", new DataGridViewCellEventArgs(0, fila));
        }

        string[] Filas()
        {
            // An empty cell converts to "", so a missing colour leaves a double or trailing space:
            // "2 Up " is time 2, red Up, no blue.
            return Buscar<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(f => string.Join(" ", f.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        decimal Posicion
        {
            get { return Buscar<NumericUpDown>("trackPosiscion").Value; }
        }

        string Estado
        {
            get { return Buscar<Label>("label1").Text; }
        }

        // Plays for a moment, then seeks to the given seconds and places a note there with each key.
        void Colocar(int segundo, params Keys[] teclas)
        {
            // Only a Ready form is started; after that Mover has stopped the player, so later
            // calls skip this.
            if (Estado == "State: Ready")
            {
                Clic("bPlay");
                Esperar(50);
            }
            Mover(segundo);
            foreach (Keys tecla in teclas)
            {
                Tecla(tecla);
            }
        }

        bool Visible(string caja)
        {
            return Buscar<PictureBox>(caja).Visible;
        }

        static IEnumerable<Control> Todos(Control control)
        {
            // Depth-first walk over every descendant, used to find controls inside the dialogs.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }

        [Fact]
        public void AbrirMuestraTituloYCancionLista()
        {
            Abrir();
            Assert.Equal("XBeat: Prueba by Autor", Formulario.Text);
            Assert.Equal("State: Ready", Estado);
        }

        [Fact]
        public void PlayPausaYStop()
        {
            Abrir();
            Clic("bPlay");
            Esperar(1200);
            Assert.Equal("Pause", Buscar<Button>("bPlay").Text);
            Assert.Equal("State: Playing", Estado);
            // The song length is shown with four decimals.
            Assert.Equal($"/ {3.6:n4}", Buscar<Label>("labelTiempo").Text);
            Assert.InRange(Posicion, 1m, 2m);
            // After 1.2 s the trackbar is expected to show whole second 1.
            Assert.Equal(1, Buscar<TrackBar>("trackBar1").Value);

            Clic("bPlay");
            decimal pausa = Posicion;
            Esperar(100);
            Assert.Equal("Play", Buscar<Button>("bPlay").Text);
            Assert.Equal("State: Paused", Estado);
            // A paused position must not advance during the 100 ms wait.
            Assert.Equal(pausa, Posicion);

            Clic("bStop");
            Assert.Equal(0m, Posicion);
            // Export is expected to stay disabled after one Stop and to become enabled only after
            // a second Stop.
            Assert.False(Buscar<Button>("bExportar").Enabled);
            Tecla(Keys.W);
            Assert.True(Visible("RojoArriba"));
            Clic("bStop");
            Assert.False(Visible("RojoArriba"));
            Assert.True(Buscar<Button>("bExportar").Enabled);
        }

        [Fact]
        public void MoverLaBarraDetieneEnEseSegundo()
        {
            Abrir();
            Clic("bPlay");
            Esperar(100);
            Mover(2);
            Esperar(100);
            Assert.Equal("State: Stopped", Estado);
            Assert.Equal(2m, Posicion);
        }

        [Fact]
        public void TeclasColocanNotasEnOrdenYUnRojoYUnAzulCompartenFila()
        {
            Abrir();
            Tecla(Keys.W);
            // A key pressed while the form is Ready adds no row.
            Assert.Empty(Filas());

            Colocar(2, Keys.W);
            Colocar(1, Keys.A, Keys.I);
            // Rows are expected sorted by time, whatever order the notes were placed in.
            Assert.Equal(new[] { "1 Left Up", "2 Up " }, Filas());
        }

        [Fact]
        public void LasFlechasDeLaNotaSeMuestranEnSuPosicion()
        {
            Abrir();
            Colocar(1, Keys.D, Keys.K);
            Mover(2);
            Assert.False(Visible("RojoDerecho") || Visible("AzulAbajo"));
            Mover(1);
            Assert.True(Visible("RojoDerecho") && Visible("AzulAbajo"));

            // While playing the arrows flash as playback passes the note, for 500 ms.
            Mover(0);
            Clic("bPlay");
            bool vista = false;
            // Polls every 5 ms until playback passes 1.2 s, recording whether both arrows were
            // ever shown at once.
            while (Posicion < 1.2m)
            {
                vista |= Visible("RojoDerecho") && Visible("AzulAbajo");
                Esperar(5);
            }
            Assert.True(vista);
            Esperar(500);
            Assert.False(Visible("RojoDerecho") || Visible("AzulAbajo"));
        }

        [Fact]
        public void ClicEnUnaFilaVaASuNota()
        {
            // The song lasts 3.6 s: a note in its last half second rounds past the trackbar's whole seconds.
            File.WriteAllLines(Path.Combine(Carpeta, "claves.txt"), new[] { $"{3.5m}:1:-1" });
            Abrir();
            Colocar(0, Keys.W);
            Colocar(1, Keys.I);
            Colocar(2, Keys.S);
            // Row 0 is selected first, so the click on row 2 arrives while the selection is still
            // on row 0.
            Buscar<DataGridView>("dataGridView1").Rows[0].Selected = true;
            Clic("bPlay");
            ClicFila(2);
            Assert.Equal("State: Stopped", Estado);
            Assert.Equal(2m, Posicion);
            Assert.True(Visible("RojoAbajo"));
            // The red Up arrow from row 0 must stay hidden, so the form has to use the clicked
            // row, not the selection.
            Assert.False(Visible("RojoArriba"));

            ClicFila(3);
            Assert.Equal(3.5m, Posicion);
            // The trackbar is expected to stay at 3 while the position box holds 3.5.
            Assert.Equal(3, Buscar<TrackBar>("trackBar1").Value);
            Assert.True(Visible("RojoIzquierdo"));
        }

        [Fact]
        public void LaXBorraUnColorYLaNotaSinColoresSale()
        {
            Abrir();
            Colocar(1, Keys.W, Keys.I);
            Colocar(2, Keys.K);
            Mover(1);
            Clic("bBorrarRojo");
            Assert.Equal(new[] { "1  Up", "2  Down" }, Filas());
            Mover(2);
            Clic("bBorrarAzul");
            Assert.Equal(new[] { "1  Up" }, Filas());
        }

        [Fact]
        public void ExportarEmpaquetaLaCancionConSusNotas()
        {
            Abrir();
            Colocar(1, Keys.W, Keys.I);
            Colocar(2, Keys.K);
            Clic("bStop");

            // The save dialog and the message box are answered from the program's own message loop.
            string zip = Path.Combine(Carpeta, "salida.xbeat");
            string mensaje = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // dialog's loop that PerformClick enters.
            Timer respuesta = new Timer { Interval = 100 };
            respuesta.Tick += (s, e) =>
            {
                // ToArray copies the list first, because closing a dialog changes OpenForms during
                // the loop.
                foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f != Formulario).ToArray())
                {
                    // The save dialog is recognised by its file name box, prefilled with the song
                    // name plus .xbeat.
                    ComboBox nombre = Todos(dialogo).OfType<ComboBox>().FirstOrDefault(c => c.Text == "Prueba.xbeat");
                    if (nombre != null)
                    {
                        nombre.Text = zip;
                        Todos(dialogo).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    else if (dialogo.Text == "Belteza")
                    {
                        mensaje = (string)dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
                        dialogo.Close();
                    }
                }
            };
            respuesta.Start();
            Clic("bExportar");
            respuesta.Dispose();

            // These expected lines pair each colour's column with a number: red Up and blue Up
            // both write 0, blue Down writes 2, and -1 marks no note of that colour.
            Assert.Equal(new[] { $"{1m}:0:0", $"{2m}:-1:2" }, File.ReadAllLines(Path.Combine(Carpeta, "claves.txt")));
            using (ZipArchive archivo = ZipFile.OpenRead(zip))
            {
                // Expected entry order: the song, the icon, the info file, then the notes file.
                Assert.Equal(new[] { "Song.ogg", "Icon.png", "Info.txt", "claves.txt" }, archivo.Entries.Select(a => a.FullName));
                Assert.Equal($"{1m}:0:0", new StreamReader(archivo.GetEntry("claves.txt").Open()).ReadLine());
            }
            Assert.Equal("Prueba.xbeat ready", mensaje);
        }

        [Fact]
        public void CerrarGuardaLasNotasSoloConExportarActivo()
        {
            string claves = Path.Combine(Carpeta, "claves.txt");
            Abrir();
            Colocar(1, Keys.W);
            Formulario.Close();
            // With export disabled, closing writes no notes file.
            Assert.False(File.Exists(claves));

            Abrir();
            Colocar(1, Keys.W);
            Clic("bStop");
            Formulario.Close();
            Assert.Equal(new[] { $"{1m}:0:-1" }, File.ReadAllLines(claves));
        }

        [Fact]
        public void ReabrirCargaLasNotasGuardadas()
        {
            // Lines are written out of order, and each colour's number maps to an arrow: red 1 is
            // Left, red 0 Up, blue 2 Down, blue 3 Right.
            File.WriteAllLines(Path.Combine(Carpeta, "claves.txt"), new[] { $"{2.5m}:-1:3", $"{0.5m}:1:-1", $"{1.25m}:0:2" });
            Abrir();
            Assert.Equal(new[] { $"{0.5m} Left ", $"{1.25m} Up Down", $"{2.5m}  Right" }, Filas());

            Clic("bPlay");
            ClicFila(0);
            // While playing, L after a row click is expected to add blue Right to that row's note
            // instead of making a new one.
            Tecla(Keys.L);
            Assert.Equal(new[] { $"{0.5m} Left Right", $"{1.25m} Up Down", $"{2.5m}  Right" }, Filas());
        }
    }
}
