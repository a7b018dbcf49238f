/*
 * Edits a note chart for a song: the player plays Song.ogg from the folder Camino, and while it is
 * in any state but Ready, keys W/A/S/D record red arrows and I/J/K/L record blue arrows at the
 * time shown in trackPosiscion. Notes live in misClaves, which is re-sorted by time after every
 * change, and the grid is rebuilt from that list. During playback timer1 copies the player
 * position into trackPosiscion, whose ValueChanged shows the arrows of a matching note, and
 * timerRojo or timerAzul hide them 500 ms later. Export and closing the form write the list to
 * claves.txt, and export also hands that file with the song, icon and info to a zip step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using WMPLib;

namespace Beat_Saber_Maker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Folder that holds Song.ogg, Icon.png, Info.txt and claves.txt; each path is built by
        /// appending a backslash and the file name.
        /// </summary>
        string Camino = "";
        /// <summary>
        /// Shown in the title and used as the default export file name.
        /// </summary>
        string Nombre = "";
        /// <summary>
        /// A note stores each color as this enum's integer, Up=0, Left=1, Down=2, Right=3, and -1
        /// for no arrow of that color.
        /// </summary>
        private enum Rotacion { Up, Left, Down, Right }

        WindowsMediaPlayerClass MP = new WindowsMediaPlayerClass();
        /// <summary>
        /// Kept sorted by Posicion after each add or removal; the grid rows are always rebuilt or
        /// sorted to follow it.
        /// </summary>
        List<Claves> misClaves = new List<Claves>();
        /// <summary>
        /// One note: a time in seconds plus a red and a blue direction. Agregada is true on every
        /// stored note, so when List.Find matches nothing and returns default(Claves), its false
        /// Agregada is how callers tell there was no match.
        /// </summary>
        struct Claves : IComparable
        {
            public decimal Posicion;
            public int Rojo;
            public int Azul;
            public bool Agregada;
            public Claves(decimal Posicion, int Rojo, int Azul, bool Agregada)
            {
                this.Posicion = Posicion;
                this.Rojo = Rojo;
                this.Azul = Azul;
                this.Agregada = Agregada;
            }
            /// <summary>
            /// Orders by Posicion ascending so List.Sort puts earlier notes first; equal times
            /// compare as 0, and a non-Claves argument makes the cast throw.
            /// </summary>
            public int CompareTo(object obj)
            {
                Claves Compare = (Claves)obj;
                if (Compare.Posicion > this.Posicion)
                    return -1;
                else if (Compare.Posicion < this.Posicion)
                    return 1;
                else return 0;
            }
        }

        /// <summary>
        /// NombreP and Autor only build the title; CaminoP is the song folder.
        /// </summary>
        public Form1(string NombreP, string Autor,string CaminoP)
        {
            InitializeComponent();
            Nombre = NombreP;
            Camino = CaminoP;
            this.Text = "XBeat: " + Nombre + " by " + Autor;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The player reports each change of state to the form, starting with the song opened here.
            MP.PlayStateChange += MP_PlayStateChange;
            MP.URL = Camino + @"\Song.ogg";
            // Notes saved by Export or on close come back in the same "position:red:blue" lines.
            if (File.Exists(Camino + @"\claves.txt"))
            {
                foreach (string linea in File.ReadAllLines(Camino + @"\claves.txt"))
                {
                    // A line without three numeric fields makes a Parse call throw; decimal.Parse
                    // uses the current culture, as does the ToString that writes the file.
                    string[] partes = linea.Split(':');
                    misClaves.Add(new Claves(decimal.Parse(partes[0]), int.Parse(partes[1]), int.Parse(partes[2]), true));
                }
                misClaves.Sort();
                for (int x = 0; x < misClaves.Count; x++)
                {
                    // A -1 leaves the cell empty; any other value shows its enum name, so 2 shows
                    // "Down".
                    dataGridView1.Rows.Add(misClaves[x].Posicion, misClaves[x].Rojo == -1 ? null : ((Rotacion)misClaves[x].Rojo).ToString(), misClaves[x].Azul == -1 ? null : ((Rotacion)misClaves[x].Azul).ToString());
                }
            }
        }

        /// <summary>
        /// Shows the player state without its prefix, so wmppsPaused reads "State: Paused".
        /// Entering Playing sets both position maxima from the song length, unlocks the trackbar
        /// and grid and starts timer1; every other state stops timer1.
        /// </summary>
        private void MP_PlayStateChange(int NewState)
        {
            label1.Text = $"State: {MP.playState}".Replace("wmpps", "");

            if (MP.playState == WMPPlayState.wmppsPlaying)
            {
                // For a 183.456789 s song the numeric maximum is 183.4568 and the trackbar maximum
                // 183, since the int cast truncates; both are set before timer1 writes positions
                // into them.
                trackPosiscion.Maximum = (decimal)(Math.Round(MP.controls.currentItem.duration,4));
                trackBar1.Maximum =(int) MP.controls.currentItem.duration;
                labelTiempo.Text = $"/ {MP.controls.currentItem.duration:n4}";
                trackBar1.Enabled = true;
                dataGridView1.Enabled = true;
                timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Starting seeks to trackPosiscion first, so play resumes from a time picked with the
        /// trackbar or the grid, not only from a pause.
        /// </summary>
        private void bPlay_Click(object sender, EventArgs e)
        {
            if (MP.playState == WMPPlayState.wmppsPlaying)
            {
                MP.pause();
                bPlay.Text = "Play";
            }
            else
            {
                MP.controls.currentPosition = (double)trackPosiscion.Value;
                MP.play();
                bPlay.Text = "Pause";
            }
        }
        /// <summary>
        /// Stops all three timers before the player so nothing re-shows arrows or writes positions,
        /// then hides every arrow and rewinds both controls. Setting trackPosiscion to 0 raises
        /// ValueChanged, so a note whose time rounds to 0.0 shows again. Export only becomes
        /// enabled here, once at least one note exists.
        /// </summary>
        private void bStop_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timerRojo.Enabled = false;
            timerAzul.Enabled = false;
            MP.stop();
            RojoArriba.Visible = false;
            RojoIzquierdo.Visible = false;
            RojoAbajo.Visible = false;
            RojoDerecho.Visible = false;
            AzulArriba.Visible = false;
            AzulIzquierdo.Visible = false;
            AzulAbajo.Visible = false;
            AzulDerecho.Visible = false;
            trackBar1.Value = 0;
            trackPosiscion.Value = 0;
            bPlay.Text = "Play";
            if (misClaves.Count > 0)
            {
                bExportar.Enabled = true;
            }
        }
        /// <summary>
        /// Every 10 ms; writing trackPosiscion raises ValueChanged, which is how arrows appear
        /// during playback. Four decimals match the control's DecimalPlaces.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            trackPosiscion.Value = (decimal)(Math.Round(MP.controls.currentPosition, 4));
            trackBar1.Value = (int)MP.controls.currentPosition;
        }
        /// <summary>
        /// Stops like bStop but neither rewinds nor enables export; the numeric control takes the
        /// whole second picked, and Play then seeks there.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timerRojo.Enabled = false;
            timerAzul.Enabled = false;
            MP.stop();
            RojoArriba.Visible = false;
            RojoIzquierdo.Visible = false;
            RojoAbajo.Visible = false;
            RojoDerecho.Visible = false;
            AzulArriba.Visible = false;
            AzulIzquierdo.Visible = false;
            AzulAbajo.Visible = false;
            AzulDerecho.Visible=false;
            // The change shows arrows of a note in that tenth, so moving to 12 shows a note at
            // 11.96, which rounds to 12.0.
            trackPosiscion.Value = trackBar1.Value;
        }
        private void trackPosiscion_ValueChanged(object sender, EventArgs e)
        {
            MostrarCajasRojas();
            MostrarCajasAzules();
        }
        /// <summary>
        /// One-shot: it turns itself off, so the red arrows hide once, 500 ms after the timer was
        /// started.
        /// </summary>
        private void timerRojo_Tick(object sender, EventArgs e)
        {
            timerRojo.Enabled = false;
            RojoArriba.Visible = false;
            RojoIzquierdo.Visible = false;
            RojoAbajo.Visible = false;
            RojoDerecho.Visible = false;
        }
        private void timerAzul_Tick(object sender, EventArgs e)
        {
            timerAzul.Enabled = false;
            AzulArriba.Visible = false;
            AzulIzquierdo.Visible = false;
            AzulAbajo.Visible = false;
            AzulDerecho.Visible = false;
        }
        /// <summary>
        /// When not playing, old red arrows are cleared first so stepping through times leaves no
        /// stale arrow; while playing they are left for timerRojo to hide. Matching is to one
        /// decimal, so a note at 12.34 (12.3) matches positions from just above 12.25 to just below
        /// 12.35; if two notes share a tenth, Find returns the earlier one.
        /// </summary>
        private void MostrarCajasRojas()
        {
            if (MP.playState != WMPPlayState.wmppsPlaying)
            {
                RojoArriba.Visible = false;
                RojoIzquierdo.Visible = false;
                RojoAbajo.Visible = false;
                RojoDerecho.Visible = false;
            }
            Claves findClave = misClaves.Find(x => Math.Round(x.Posicion, 1) == Math.Round(trackPosiscion.Value, 1));

            if (findClave.Agregada)
            {
                // Rojo -1 hits no case, so a note holding only blue shows no red arrow.
                switch (findClave.Rojo)
                {
                    case (int)Rotacion.Up:
                        RojoArriba.Visible = true;
                        break;
                    case (int)Rotacion.Left:
                        RojoIzquierdo.Visible = true;
                        break;
                    case (int)Rotacion.Down:
                        RojoAbajo.Visible = true;
                        break;
                    case (int)Rotacion.Right:
                        RojoDerecho.Visible = true;
                        break;
                }
                // While playing, the arrow is hidden by timerRojo_Tick 500 ms later; when paused
                // it stays until the next position change clears it.
                if (MP.playState == WMPPlayState.wmppsPlaying)
                {
                    timerRojo.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same as MostrarCajasRojas, using the Azul field, the blue boxes and timerAzul.
        /// </summary>
        private void MostrarCajasAzules()
        {
            if (MP.playState != WMPPlayState.wmppsPlaying)
            {
                AzulArriba.Visible = false;
                AzulIzquierdo.Visible = false;
                AzulAbajo.Visible = false;
                AzulDerecho.Visible = false;
            }
            Claves findClave = misClaves.Find(x => Math.Round(x.Posicion, 1) == Math.Round(trackPosiscion.Value, 1));

            if (findClave.Agregada)
            {
                switch (findClave.Azul)
                {
                    case (int)Rotacion.Up:
                        AzulArriba.Visible = true;
                        break;
                    case (int)Rotacion.Left:
                        AzulIzquierdo.Visible = true;
                        break;
                    case (int)Rotacion.Down:
                        AzulAbajo.Visible = true;
                        break;
                    case (int)Rotacion.Right:
                        AzulDerecho.Visible = true;
                        break;
                }
                if (MP.playState == WMPPlayState.wmppsPlaying)
                {
                    timerAzul.Enabled = true;
                }
            }
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before any focused control. A key
        /// shows its arrow at once and records it at trackPosiscion's current value, whether
        /// playing or paused.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Aqui empiezan las Rojas
            if (MP.playState != WMPPlayState.wmppsReady)
            {

                switch (e.KeyCode)
                {
                    case Keys.W:
                        RojoArriba.Visible = true;
                        AgregarClaveRoja((int)Rotacion.Up);
                        break;
                    case Keys.A:
                        RojoIzquierdo.Visible = true;
                        AgregarClaveRoja((int)Rotacion.Left);
                        break;
                    case Keys.S:
                        RojoAbajo.Visible = true;
                        AgregarClaveRoja((int)Rotacion.Down);
                        break;
                    case Keys.D:
                        RojoDerecho.Visible = true;
                        AgregarClaveRoja((int)Rotacion.Right);
                        break;
                    // Aqui empiezan las azules
                    case Keys.I:
                        AzulArriba.Visible = true;
                        AgregarClaveAzul((int)Rotacion.Up);
                        break;
                    case Keys.J:
                        AzulIzquierdo.Visible = true;
                        AgregarClaveAzul((int)Rotacion.Left);
                        break;
                    case Keys.K:
                        AzulAbajo.Visible = true;
                        AgregarClaveAzul((int)Rotacion.Down);
                        break;
                    case Keys.L:
                        AzulDerecho.Visible = true;
                        AgregarClaveAzul((int)Rotacion.Right);
                        break;
                }
            }
        }
        /// <summary>
        /// Unlike display, lookup uses the exact time, which has at most four decimals since it
        /// comes from the rounded control. An existing note keeps its blue and is replaced: a note
        /// at 5.1234 with red -1 and blue Up becomes (5.1234, Right=3, 0) after pressing D. Without
        /// one, a new grid row is added and sorted instead of rebuilding the grid.
        /// </summary>
        private void AgregarClaveRoja(int Rot)
        {
            Claves findClave = misClaves.Find(x => x.Posicion == trackPosiscion.Value);
            int Azul = -1;
            if (findClave.Agregada)
            {
                Azul = findClave.Azul;
                // Removes the first list entry equal to the found struct in all fields.
                misClaves.Remove(findClave);
            }
            else
            {
                // The Blue cell is left empty for a new note.
                dataGridView1.Rows.Add(trackPosiscion.Value, (Rotacion)Rot);
            }
            misClaves.Add(new Claves(trackPosiscion.Value, Rot, Azul, true));
            misClaves.Sort();
            if (findClave.Agregada)
            {
                // The selected index is read before the grid is cleared so the same row can be
                // reselected; this relies on a row being selected.
                int index = dataGridView1.SelectedRows[0].Index;
                dataGridView1.Rows.Clear();
                for (int x = 0; x < misClaves.Count; x++)
                {
                    dataGridView1.Rows.Add(misClaves[x].Posicion, misClaves[x].Rojo == -1 ? null : ((Rotacion)misClaves[x].Rojo).ToString(), misClaves[x].Azul == -1 ? null : ((Rotacion)misClaves[x].Azul).ToString());
                }
                MostrarCajasRojas();
                // The edited note keeps its time and so its sorted place, so the same index points
                // back at it.
                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[0];
            }
            else
            {
                // Posicion's SortMode is Programmatic, which permits this call; the new row moves
                // to its time order.
                dataGridView1.Sort(dataGridView1.Columns["Posicion"], System.ComponentModel.ListSortDirection.Ascending);
            }
            if (MP.playState == WMPPlayState.wmppsPlaying)
            {
                timerRojo.Enabled = true;
            }
        }
        /// <summary>
        /// Mirror of AgregarClaveRoja: the existing red is kept, and a new row leaves the Red cell
        /// empty.
        /// </summary>
        private void AgregarClaveAzul(int Rot)
        {
            Claves findClave = misClaves.Find(x => x.Posicion == trackPosiscion.Value);
            int Rojo = -1;
            if (findClave.Agregada)
            {
                Rojo = findClave.Rojo;
                misClaves.Remove(findClave);
            }
            else
            {
                dataGridView1.Rows.Add(trackPosiscion.Value, null, (Rotacion)Rot);
            }
            misClaves.Add(new Claves(trackPosiscion.Value, Rojo, Rot, true));
            misClaves.Sort();
            if (findClave.Agregada)
            {
                int index = dataGridView1.SelectedRows[0].Index;
                dataGridView1.Rows.Clear();
                for (int x = 0; x < misClaves.Count; x++)
                {
                    dataGridView1.Rows.Add(misClaves[x].Posicion, misClaves[x].Rojo == -1 ? null : ((Rotacion)misClaves[x].Rojo).ToString(), misClaves[x].Azul == -1 ? null : ((Rotacion)misClaves[x].Azul).ToString());
                }
                MostrarCajasAzules();
                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[0];
            }
            else
            {
                dataGridView1.Sort(dataGridView1.Columns["Posicion"], System.ComponentModel.ListSortDirection.Ascending);
            }
            if (MP.playState == WMPPlayState.wmppsPlaying)
            {
                timerAzul.Enabled = true;
            }
        }
        /// <summary>
        /// Clears the red part of the note at the exact current time. A note that still has blue is
        /// re-added with Rojo -1; otherwise the whole note goes. The grid is then rebuilt from the
        /// sorted list.
        /// </summary>
        private void bBorrarRojo_Click(object sender, EventArgs e)
        {
            Claves findClave = misClaves.Find(x => x.Posicion == trackPosiscion.Value);
            if (findClave.Agregada)
            {
                // Si tiene un azul entonces solo lo reemplazo
                if (findClave.Azul >= 0)
                {
                    misClaves.Remove(findClave);
                    misClaves.Add(new Claves(findClave.Posicion, -1, findClave.Azul, true));
                }
                // Si no tiene un azul entonces lo borro de la lista
                else
                {
                    misClaves.Remove(findClave);
                }
                RojoArriba.Visible = false;
                RojoIzquierdo.Visible = false;
                RojoAbajo.Visible = false;
                RojoDerecho.Visible = false;
                int index = dataGridView1.SelectedRows[0].Index;
                // If a whole note was removed the grid shrinks, so the old index could pass the
                // end or point at another note; selection is restored only when the count is
                // unchanged.
                int Cont = dataGridView1.Rows.Count;
                misClaves.Sort();
                dataGridView1.Rows.Clear();
                for (int x = 0; x < misClaves.Count; x++)
                {
                    dataGridView1.Rows.Add(misClaves[x].Posicion, misClaves[x].Rojo == -1 ? null : ((Rotacion)misClaves[x].Rojo).ToString(), misClaves[x].Azul == -1 ? null : ((Rotacion)misClaves[x].Azul).ToString());
                }
                if (Cont == dataGridView1.Rows.Count)
                {
                    dataGridView1.Rows[index].Selected= true;
                }
            }
        }
        /// <summary>
        /// Mirror of bBorrarRojo for blue: a note keeps its red with Azul -1, or is removed when it
        /// has no red.
        /// </summary>
        private void bBorrarAzul_Click(object sender, EventArgs e)
        {
            Claves findClave = misClaves.Find(x => x.Posicion == trackPosiscion.Value);
            if (findClave.Agregada)
            {
                // Si tiene un rojo entonces solo lo reemplazo
                if (findClave.Rojo >= 0)
                {
                    misClaves.Remove(findClave);
                    misClaves.Add(new Claves(findClave.Posicion, findClave.Rojo, -1, true));
                }
                // Si no tiene un rojo entonces lo borro de la lista
                else
                {
                    misClaves.Remove(findClave);
                }
                AzulArriba.Visible = false;
                AzulIzquierdo.Visible = false;
                AzulAbajo.Visible = false;
                AzulDerecho.Visible = false;
                int index = dataGridView1.SelectedRows[0].Index;
                int Cont = dataGridView1.Rows.Count;
                misClaves.Sort();
                dataGridView1.Rows.Clear();
                for (int x = 0; x < misClaves.Count; x++)
                {
                    dataGridView1.Rows.Add(misClaves[x].Posicion, misClaves[x].Rojo == -1 ? null : ((Rotacion)misClaves[x].Rojo).ToString(), misClaves[x].Azul == -1 ? null : ((Rotacion)misClaves[x].Azul).ToString());
                }
                if (Cont == dataGridView1.Rows.Count)
                {
                    dataGridView1.Rows[index].Selected = true;
                }
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header has no note to go to.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Stops playback, timers and arrows first; this also enables export when notes exist
            // and rewinds to 0 before the jump below.
            bStop_Click(sender, e);
            // Reads the Posicion cell of the clicked row, which holds the note time; the selection
            // may not have moved to that row yet.
            trackPosiscion.Value = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["Posicion"].Value);
            // The trackbar takes the whole second, cut as timer1 cuts it: rounding up could pass its maximum.
            trackBar1.Value = (int)trackPosiscion.Value;
            // Called directly so arrows show even when the value did not change and ValueChanged
            // did not fire, as for a note at 0.
            MostrarCajasRojas();
            MostrarCajasAzules();
        }
        /// <summary>
        /// Overwrites claves.txt with one "position:red:blue" line per note in sorted order, the
        /// format Form1_Load parses; the file is written even if the save dialog is then cancelled.
        /// </summary>
        private void bExportar_Click(object sender, EventArgs e)
        {
            StreamWriter sw = new StreamWriter(Camino + @"\claves.txt",false);
            for (int i = 0; i < misClaves.Count; i++)
            {
                sw.WriteLine( misClaves[i].Posicion.ToString() + ':' + misClaves[i].Rojo.ToString() + ':' + misClaves[i].Azul.ToString());
            }
            // Closing flushes the file before it is listed for the zip step.
            sw.Close();

            string[] filenames = {Camino + @"\Song.ogg", Camino + @"\Icon.png", Camino + @"\Info.txt", Camino + @"\claves.txt"};
            saveFileDialog1.FileName = Nombre + ".xbeat";
            if(saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Passes the four folder paths and the chosen .xbeat path to Utilidades.ZipFile.
                Utilidades.ZipFile(filenames, saveFileDialog1.FileName);
                MessageBox.Show(Nombre + ".xbeat ready", "Belteza", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Saves notes on close only when export is enabled, i.e. after a Stop with notes present,
        /// in the same format as export but without the zip.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bExportar.Enabled)
            {
                StreamWriter sw = new StreamWriter(Camino + @"\claves.txt", false);
                for (int i = 0; i < misClaves.Count; i++)
                {
                    sw.WriteLine(misClaves[i].Posicion.ToString() + ':' + misClaves[i].Rojo.ToString() + ':' + misClaves[i].Azul.ToString());
                }
                sw.Close();
            }
        }
    }
}
