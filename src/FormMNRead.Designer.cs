namespace VelraRia
{
    partial class FormMNRead
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNumber = new System.Windows.Forms.Label();
            this.textNumber = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.labelBirth = new System.Windows.Forms.Label();
            this.textBirth = new System.Windows.Forms.TextBox();
            this.labelSex = new System.Windows.Forms.Label();
            this.textSex = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNumber
            // 
            this.labelNumber.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNumber.Location = new System.Drawing.Point(20, 23);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(100, 23);
            this.labelNumber.TabIndex = 0;
            this.labelNumber.Text = "個人番号";
            // 
            // textNumber
            // 
            this.textNumber.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textNumber.Location = new System.Drawing.Point(130, 20);
            this.textNumber.Name = "textNumber";
            this.textNumber.ReadOnly = true;
            this.textNumber.Size = new System.Drawing.Size(480, 30);
            this.textNumber.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelName.Location = new System.Drawing.Point(20, 68);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(100, 23);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "氏名";
            // 
            // textName
            // 
            this.textName.Font = new System.Drawing.Font("IPAmj明朝", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textName.Location = new System.Drawing.Point(130, 65);
            this.textName.Name = "textName";
            this.textName.ReadOnly = true;
            this.textName.Size = new System.Drawing.Size(480, 30);
            this.textName.TabIndex = 3;
            // 
            // labelAddress
            // 
            this.labelAddress.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAddress.Location = new System.Drawing.Point(20, 113);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(100, 23);
            this.labelAddress.TabIndex = 4;
            this.labelAddress.Text = "住所";
            // 
            // textAddress
            // 
            this.textAddress.Font = new System.Drawing.Font("IPAmj明朝", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textAddress.Location = new System.Drawing.Point(130, 110);
            this.textAddress.Name = "textAddress";
            this.textAddress.ReadOnly = true;
            this.textAddress.Size = new System.Drawing.Size(480, 30);
            this.textAddress.TabIndex = 5;
            // 
            // labelBirth
            // 
            this.labelBirth.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBirth.Location = new System.Drawing.Point(20, 158);
            this.labelBirth.Name = "labelBirth";
            this.labelBirth.Size = new System.Drawing.Size(100, 23);
            this.labelBirth.TabIndex = 6;
            this.labelBirth.Text = "生年月日";
            // 
            // textBirth
            // 
            this.textBirth.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBirth.Location = new System.Drawing.Point(130, 155);
            this.textBirth.Name = "textBirth";
            this.textBirth.ReadOnly = true;
            this.textBirth.Size = new System.Drawing.Size(480, 30);
            this.textBirth.TabIndex = 7;
            // 
            // labelSex
            // 
            this.labelSex.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSex.Location = new System.Drawing.Point(20, 203);
            this.labelSex.Name = "labelSex";
            this.labelSex.Size = new System.Drawing.Size(100, 23);
            this.labelSex.TabIndex = 8;
            this.labelSex.Text = "性別";
            // 
            // textSex
            // 
            this.textSex.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textSex.Location = new System.Drawing.Point(130, 200);
            this.textSex.Name = "textSex";
            this.textSex.ReadOnly = true;
            this.textSex.Size = new System.Drawing.Size(480, 30);
            this.textSex.TabIndex = 9;
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(20, 250);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(590, 23);
            this.labelMessage.TabIndex = 10;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonRead
            // 
            this.buttonRead.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonRead.Location = new System.Drawing.Point(250, 290);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(130, 45);
            this.buttonRead.TabIndex = 11;
            this.buttonRead.Text = "読取";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // FormMNRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 355);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.textNumber);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textAddress);
            this.Controls.Add(this.labelBirth);
            this.Controls.Add(this.textBirth);
            this.Controls.Add(this.labelSex);
            this.Controls.Add(this.textSex);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonRead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMNRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "マイナンバーカード読取";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.TextBox textNumber;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.Label labelBirth;
        private System.Windows.Forms.TextBox textBirth;
        private System.Windows.Forms.Label labelSex;
        private System.Windows.Forms.TextBox textSex;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonRead;
    }
}
