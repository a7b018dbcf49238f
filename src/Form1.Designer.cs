namespace Beat_Saber_Maker
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.bPlay = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelTiempo = new System.Windows.Forms.Label();
            this.labelW = new System.Windows.Forms.Label();
            this.labelS = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RojoIzquierdo = new System.Windows.Forms.PictureBox();
            this.RojoDerecho = new System.Windows.Forms.PictureBox();
            this.RojoAbajo = new System.Windows.Forms.PictureBox();
            this.bBorrarRojo = new System.Windows.Forms.Button();
            this.RojoArriba = new System.Windows.Forms.PictureBox();
            this.bExportar = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Posicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rojo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Azul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AzulIzquierdo = new System.Windows.Forms.PictureBox();
            this.AzulDerecho = new System.Windows.Forms.PictureBox();
            this.AzulAbajo = new System.Windows.Forms.PictureBox();
            this.bBorrarAzul = new System.Windows.Forms.Button();
            this.AzulArriba = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.trackPosiscion = new System.Windows.Forms.NumericUpDown();
            this.bStop = new System.Windows.Forms.Button();
            this.timerRojo = new System.Windows.Forms.Timer(this.components);
            this.timerAzul = new System.Windows.Forms.Timer(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RojoIzquierdo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoDerecho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AzulIzquierdo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulDerecho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPosiscion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bPlay
            // 
            this.bPlay.Location = new System.Drawing.Point(12, 148);
            this.bPlay.Name = "bPlay";
            this.bPlay.Size = new System.Drawing.Size(75, 23);
            this.bPlay.TabIndex = 0;
            this.bPlay.Text = "Play";
            this.bPlay.UseVisualStyleBackColor = true;
            this.bPlay.Click += new System.EventHandler(this.bPlay_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "State:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelTiempo
            // 
            this.labelTiempo.AutoSize = true;
            this.labelTiempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTiempo.Location = new System.Drawing.Point(173, 101);
            this.labelTiempo.Name = "labelTiempo";
            this.labelTiempo.Size = new System.Drawing.Size(74, 20);
            this.labelTiempo.TabIndex = 3;
            this.labelTiempo.Text = "/ 0.0000";
            // 
            // labelW
            // 
            this.labelW.BackColor = System.Drawing.Color.White;
            this.labelW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelW.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW.Location = new System.Drawing.Point(91, 29);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(40, 40);
            this.labelW.TabIndex = 6;
            this.labelW.Text = "W";
            this.labelW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelS
            // 
            this.labelS.BackColor = System.Drawing.Color.White;
            this.labelS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelS.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelS.Location = new System.Drawing.Point(91, 156);
            this.labelS.Name = "labelS";
            this.labelS.Size = new System.Drawing.Size(40, 40);
            this.labelS.TabIndex = 7;
            this.labelS.Text = "S";
            this.labelS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelA
            // 
            this.labelA.BackColor = System.Drawing.Color.White;
            this.labelA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelA.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelA.Location = new System.Drawing.Point(29, 92);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(40, 40);
            this.labelA.TabIndex = 8;
            this.labelA.Text = "A";
            this.labelA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelD
            // 
            this.labelD.BackColor = System.Drawing.Color.White;
            this.labelD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelD.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelD.Location = new System.Drawing.Point(155, 92);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(40, 40);
            this.labelD.TabIndex = 9;
            this.labelD.Text = "D";
            this.labelD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RojoIzquierdo);
            this.groupBox1.Controls.Add(this.RojoDerecho);
            this.groupBox1.Controls.Add(this.RojoAbajo);
            this.groupBox1.Controls.Add(this.bBorrarRojo);
            this.groupBox1.Controls.Add(this.RojoArriba);
            this.groupBox1.Controls.Add(this.labelD);
            this.groupBox1.Controls.Add(this.labelW);
            this.groupBox1.Controls.Add(this.labelA);
            this.groupBox1.Controls.Add(this.labelS);
            this.groupBox1.Location = new System.Drawing.Point(12, 314);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 216);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Red";
            // 
            // RojoIzquierdo
            // 
            this.RojoIzquierdo.Image = global::Beat_Saber_Maker.Properties.Resources.izquierda;
            this.RojoIzquierdo.Location = new System.Drawing.Point(81, 81);
            this.RojoIzquierdo.Name = "RojoIzquierdo";
            this.RojoIzquierdo.Size = new System.Drawing.Size(60, 60);
            this.RojoIzquierdo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.RojoIzquierdo.TabIndex = 16;
            this.RojoIzquierdo.TabStop = false;
            this.RojoIzquierdo.Visible = false;
            // 
            // RojoDerecho
            // 
            this.RojoDerecho.Image = global::Beat_Saber_Maker.Properties.Resources.derecha;
            this.RojoDerecho.Location = new System.Drawing.Point(81, 81);
            this.RojoDerecho.Name = "RojoDerecho";
            this.RojoDerecho.Size = new System.Drawing.Size(60, 60);
            this.RojoDerecho.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.RojoDerecho.TabIndex = 15;
            this.RojoDerecho.TabStop = false;
            this.RojoDerecho.Visible = false;
            // 
            // RojoAbajo
            // 
            this.RojoAbajo.Image = global::Beat_Saber_Maker.Properties.Resources.abajo;
            this.RojoAbajo.Location = new System.Drawing.Point(81, 81);
            this.RojoAbajo.Name = "RojoAbajo";
            this.RojoAbajo.Size = new System.Drawing.Size(60, 60);
            this.RojoAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.RojoAbajo.TabIndex = 14;
            this.RojoAbajo.TabStop = false;
            this.RojoAbajo.Visible = false;
            // 
            // bBorrarRojo
            // 
            this.bBorrarRojo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBorrarRojo.Location = new System.Drawing.Point(188, 180);
            this.bBorrarRojo.Name = "bBorrarRojo";
            this.bBorrarRojo.Size = new System.Drawing.Size(30, 30);
            this.bBorrarRojo.TabIndex = 13;
            this.bBorrarRojo.TabStop = false;
            this.bBorrarRojo.Text = "X";
            this.bBorrarRojo.UseVisualStyleBackColor = true;
            this.bBorrarRojo.Click += new System.EventHandler(this.bBorrarRojo_Click);
            // 
            // RojoArriba
            // 
            this.RojoArriba.Image = global::Beat_Saber_Maker.Properties.Resources.arriba;
            this.RojoArriba.Location = new System.Drawing.Point(81, 81);
            this.RojoArriba.Name = "RojoArriba";
            this.RojoArriba.Size = new System.Drawing.Size(60, 60);
            this.RojoArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.RojoArriba.TabIndex = 12;
            this.RojoArriba.TabStop = false;
            this.RojoArriba.Visible = false;
            // 
            // bExportar
            // 
            this.bExportar.Enabled = false;
            this.bExportar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bExportar.Image = global::Beat_Saber_Maker.Properties.Resources.saveHS;
            this.bExportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bExportar.Location = new System.Drawing.Point(399, 148);
            this.bExportar.Name = "bExportar";
            this.bExportar.Size = new System.Drawing.Size(119, 41);
            this.bExportar.TabIndex = 11;
            this.bExportar.Text = "Export";
            this.bExportar.UseVisualStyleBackColor = true;
            this.bExportar.Click += new System.EventHandler(this.bExportar_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Posicion,
            this.Rojo,
            this.Azul});
            this.dataGridView1.Enabled = false;
            this.dataGridView1.Location = new System.Drawing.Point(572, 63);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(308, 467);
            this.dataGridView1.TabIndex = 12;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Posicion
            // 
            this.Posicion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Posicion.HeaderText = "Position";
            this.Posicion.Name = "Posicion";
            this.Posicion.ReadOnly = true;
            this.Posicion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Rojo
            // 
            this.Rojo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Rojo.HeaderText = "Red";
            this.Rojo.Name = "Rojo";
            this.Rojo.ReadOnly = true;
            this.Rojo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Azul
            // 
            this.Azul.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Azul.HeaderText = "Blue";
            this.Azul.Name = "Azul";
            this.Azul.ReadOnly = true;
            this.Azul.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AzulIzquierdo);
            this.groupBox2.Controls.Add(this.AzulDerecho);
            this.groupBox2.Controls.Add(this.AzulAbajo);
            this.groupBox2.Controls.Add(this.bBorrarAzul);
            this.groupBox2.Controls.Add(this.AzulArriba);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(294, 314);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 216);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blue";
            // 
            // AzulIzquierdo
            // 
            this.AzulIzquierdo.Image = global::Beat_Saber_Maker.Properties.Resources.izquierda1;
            this.AzulIzquierdo.Location = new System.Drawing.Point(80, 81);
            this.AzulIzquierdo.Name = "AzulIzquierdo";
            this.AzulIzquierdo.Size = new System.Drawing.Size(60, 60);
            this.AzulIzquierdo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AzulIzquierdo.TabIndex = 16;
            this.AzulIzquierdo.TabStop = false;
            this.AzulIzquierdo.Visible = false;
            // 
            // AzulDerecho
            // 
            this.AzulDerecho.Image = global::Beat_Saber_Maker.Properties.Resources.derecha1;
            this.AzulDerecho.Location = new System.Drawing.Point(80, 81);
            this.AzulDerecho.Name = "AzulDerecho";
            this.AzulDerecho.Size = new System.Drawing.Size(60, 60);
            this.AzulDerecho.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AzulDerecho.TabIndex = 15;
            this.AzulDerecho.TabStop = false;
            this.AzulDerecho.Visible = false;
            // 
            // AzulAbajo
            // 
            this.AzulAbajo.Image = global::Beat_Saber_Maker.Properties.Resources.abajo1;
            this.AzulAbajo.Location = new System.Drawing.Point(80, 81);
            this.AzulAbajo.Name = "AzulAbajo";
            this.AzulAbajo.Size = new System.Drawing.Size(60, 60);
            this.AzulAbajo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AzulAbajo.TabIndex = 14;
            this.AzulAbajo.TabStop = false;
            this.AzulAbajo.Visible = false;
            // 
            // bBorrarAzul
            // 
            this.bBorrarAzul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBorrarAzul.Location = new System.Drawing.Point(188, 180);
            this.bBorrarAzul.Name = "bBorrarAzul";
            this.bBorrarAzul.Size = new System.Drawing.Size(30, 30);
            this.bBorrarAzul.TabIndex = 13;
            this.bBorrarAzul.TabStop = false;
            this.bBorrarAzul.Text = "X";
            this.bBorrarAzul.UseVisualStyleBackColor = true;
            this.bBorrarAzul.Click += new System.EventHandler(this.bBorrarAzul_Click);
            // 
            // AzulArriba
            // 
            this.AzulArriba.Image = global::Beat_Saber_Maker.Properties.Resources.arriba1;
            this.AzulArriba.Location = new System.Drawing.Point(80, 81);
            this.AzulArriba.Name = "AzulArriba";
            this.AzulArriba.Size = new System.Drawing.Size(60, 60);
            this.AzulArriba.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AzulArriba.TabIndex = 12;
            this.AzulArriba.TabStop = false;
            this.AzulArriba.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(153, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 40);
            this.label3.TabIndex = 9;
            this.label3.Text = "L";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(90, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 40);
            this.label4.TabIndex = 6;
            this.label4.Text = "I";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(28, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 40);
            this.label5.TabIndex = 8;
            this.label5.Text = "J";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(90, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 40);
            this.label6.TabIndex = 7;
            this.label6.Text = "K";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackPosiscion
            // 
            this.trackPosiscion.BackColor = System.Drawing.Color.White;
            this.trackPosiscion.DecimalPlaces = 4;
            this.trackPosiscion.Enabled = false;
            this.trackPosiscion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackPosiscion.InterceptArrowKeys = false;
            this.trackPosiscion.Location = new System.Drawing.Point(12, 98);
            this.trackPosiscion.Name = "trackPosiscion";
            this.trackPosiscion.Size = new System.Drawing.Size(156, 26);
            this.trackPosiscion.TabIndex = 18;
            this.trackPosiscion.TabStop = false;
            this.trackPosiscion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.trackPosiscion.ValueChanged += new System.EventHandler(this.trackPosiscion_ValueChanged);
            // 
            // bStop
            // 
            this.bStop.Location = new System.Drawing.Point(93, 148);
            this.bStop.Name = "bStop";
            this.bStop.Size = new System.Drawing.Size(75, 23);
            this.bStop.TabIndex = 19;
            this.bStop.Text = "Stop";
            this.bStop.UseVisualStyleBackColor = true;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // timerRojo
            // 
            this.timerRojo.Interval = 500;
            this.timerRojo.Tick += new System.EventHandler(this.timerRojo_Tick);
            // 
            // timerAzul
            // 
            this.timerAzul.Interval = 500;
            this.timerAzul.Tick += new System.EventHandler(this.timerAzul_Tick);
            // 
            // trackBar1
            // 
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(12, 12);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(868, 45);
            this.trackBar1.TabIndex = 20;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "XBeat|*.xbeat";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 540);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.bStop);
            this.Controls.Add(this.trackPosiscion);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.bExportar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTiempo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bPlay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XBeat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RojoIzquierdo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoDerecho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RojoArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AzulIzquierdo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulDerecho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AzulArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPosiscion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bPlay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelTiempo;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bExportar;
        private System.Windows.Forms.PictureBox RojoArriba;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button bBorrarRojo;
        private System.Windows.Forms.PictureBox RojoAbajo;
        private System.Windows.Forms.PictureBox RojoDerecho;
        private System.Windows.Forms.PictureBox RojoIzquierdo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox AzulIzquierdo;
        private System.Windows.Forms.PictureBox AzulDerecho;
        private System.Windows.Forms.PictureBox AzulAbajo;
        private System.Windows.Forms.Button bBorrarAzul;
        private System.Windows.Forms.PictureBox AzulArriba;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown trackPosiscion;
        private System.Windows.Forms.Button bStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn Posicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rojo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Azul;
        private System.Windows.Forms.Timer timerRojo;
        private System.Windows.Forms.Timer timerAzul;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
