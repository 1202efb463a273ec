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
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnNextGeneration);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 41, 0, 0);
            this.Text = "Game of Life";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnNextGeneration;
        private ucGrid grid;
    }
}
