namespace GameOfLife.Windows
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNextGeneration = new System.Windows.Forms.Button();
            this.grid = new GameOfLife.Windows.ucGrid();
            this.nudHOffset = new System.Windows.Forms.NumericUpDown();
            this.nudVOffset = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudHOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNextGeneration
            // 
            this.btnNextGeneration.Location = new System.Drawing.Point(12, 12);
            this.btnNextGeneration.Name = "btnNextGeneration";
            this.btnNextGeneration.Size = new System.Drawing.Size(120, 23);
            this.btnNextGeneration.TabIndex = 0;
            this.btnNextGeneration.Text = "Next generation";
            this.btnNextGeneration.UseVisualStyleBackColor = true;
            this.btnNextGeneration.Click += new System.EventHandler(this.btnNextGeneration_Click);
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.CellSizeInPixels = 10;
            this.grid.Name = "grid";
            this.grid.TabIndex = 1;
            // 
            // nudHOffset
            // 
            this.nudHOffset.Location = new System.Drawing.Point(150, 14);
            this.nudHOffset.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudHOffset.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.nudHOffset.Name = "nudHOffset";
            this.nudHOffset.Size = new System.Drawing.Size(80, 20);
            this.nudHOffset.TabIndex = 2;
            this.nudHOffset.ValueChanged += new System.EventHandler(this.nudOffset_ValueChanged);
            // 
            // nudVOffset
            // 
            this.nudVOffset.Location = new System.Drawing.Point(240, 14);
            this.nudVOffset.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudVOffset.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.nudVOffset.Name = "nudVOffset";
            this.nudVOffset.Size = new System.Drawing.Size(80, 20);
            this.nudVOffset.TabIndex = 3;
            this.nudVOffset.ValueChanged += new System.EventHandler(this.nudOffset_ValueChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.nudVOffset);
            this.Controls.Add(this.nudHOffset);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnNextGeneration);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 41, 0, 0);
            this.Text = "Game of Life";
            ((System.ComponentModel.ISupportInitialize)(this.nudHOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVOffset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnNextGeneration;
        private ucGrid grid;
        private System.Windows.Forms.NumericUpDown nudHOffset;
        private System.Windows.Forms.NumericUpDown nudVOffset;
    }
}
