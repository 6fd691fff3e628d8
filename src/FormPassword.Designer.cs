using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelraRia
{
    partial class FormPassword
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkMaskOff = new System.Windows.Forms.CheckBox();
            this.Button1 = new VelraRia.CustomButton(this.components);
            this.Button2 = new VelraRia.CustomButton(this.components);
            this.Button3 = new VelraRia.CustomButton(this.components);
            this.buttonOK = new VelraRia.CustomButton(this.components);
            this.buttonClear = new VelraRia.CustomButton(this.components);
            this.Button0 = new VelraRia.CustomButton(this.components);
            this.Button9 = new VelraRia.CustomButton(this.components);
            this.Button8 = new VelraRia.CustomButton(this.components);
            this.Button7 = new VelraRia.CustomButton(this.components);
            this.Button4 = new VelraRia.CustomButton(this.components);
            this.Button6 = new VelraRia.CustomButton(this.components);
            this.Button5 = new VelraRia.CustomButton(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(4, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(614, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "券面事項入力補助用パスワード（４桁）を入力してください。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textPassword
            // 
            this.textPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textPassword.Font = new System.Drawing.Font("MS UI Gothic", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textPassword.Location = new System.Drawing.Point(215, 75);
            this.textPassword.MaxLength = 4;
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(172, 42);
            this.textPassword.TabIndex = 1;
            this.textPassword.Text = "1234";
            this.textPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(0, 135);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(614, 20);
            this.labelMessage.TabIndex = 2;
            this.labelMessage.Text = "エラーメッセージ";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonClear);
            this.panel1.Controls.Add(this.Button0);
            this.panel1.Controls.Add(this.Button9);
            this.panel1.Controls.Add(this.Button1);
            this.panel1.Controls.Add(this.Button8);
            this.panel1.Controls.Add(this.Button2);
            this.panel1.Controls.Add(this.Button7);
            this.panel1.Controls.Add(this.Button4);
            this.panel1.Controls.Add(this.Button3);
            this.panel1.Controls.Add(this.Button6);
            this.panel1.Controls.Add(this.Button5);
            this.panel1.Location = new System.Drawing.Point(20, 170);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 683);
            this.panel1.TabIndex = 3;
            // 
            // checkMaskOff
            // 
            this.checkMaskOff.AutoSize = true;
            this.checkMaskOff.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkMaskOff.Location = new System.Drawing.Point(402, 85);
            this.checkMaskOff.Name = "checkMaskOff";
            this.checkMaskOff.Size = new System.Drawing.Size(141, 23);
            this.checkMaskOff.TabIndex = 4;
            this.checkMaskOff.Text = "パスワード表示";
            this.checkMaskOff.UseVisualStyleBackColor = true;
            this.checkMaskOff.CheckedChanged += new System.EventHandler(this.checkMaskOff_CheckedChanged);
            // 
            // Button1
            // 
            this.Button1.ButtonName = "1";
            this.Button1.Image = global::VelraRia.Properties.Resources.btn_1;
            this.Button1.ImageName = "btn_1";
            this.Button1.Location = new System.Drawing.Point(15, 15);
            this.Button1.Name = "Button1";
            this.Button1.Selected = true;
            this.Button1.Size = new System.Drawing.Size(172, 152);
            this.Button1.TabIndex = 0;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button2
            // 
            this.Button2.ButtonName = "2";
            this.Button2.Image = global::VelraRia.Properties.Resources.btn_2;
            this.Button2.ImageName = "btn_2";
            this.Button2.Location = new System.Drawing.Point(202, 15);
            this.Button2.Name = "Button2";
            this.Button2.Selected = true;
            this.Button2.Size = new System.Drawing.Size(172, 152);
            this.Button2.TabIndex = 1;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button3
            // 
            this.Button3.ButtonName = "3";
            this.Button3.Image = global::VelraRia.Properties.Resources.btn_3;
            this.Button3.ImageName = "btn_3";
            this.Button3.Location = new System.Drawing.Point(389, 15);
            this.Button3.Name = "Button3";
            this.Button3.Selected = true;
            this.Button3.Size = new System.Drawing.Size(172, 152);
            this.Button3.TabIndex = 2;
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ButtonName = null;
            this.buttonOK.Image = global::VelraRia.Properties.Resources.btn_OK;
            this.buttonOK.ImageName = "btn_OK";
            this.buttonOK.Location = new System.Drawing.Point(389, 516);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Selected = true;
            this.buttonOK.Size = new System.Drawing.Size(172, 152);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.ButtonName = null;
            this.buttonClear.Image = global::VelraRia.Properties.Resources.btn_Clear;
            this.buttonClear.ImageName = "btn_Clear";
            this.buttonClear.Location = new System.Drawing.Point(15, 516);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Selected = true;
            this.buttonClear.Size = new System.Drawing.Size(172, 152);
            this.buttonClear.TabIndex = 9;
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // Button0
            // 
            this.Button0.ButtonName = "0";
            this.Button0.Image = global::VelraRia.Properties.Resources.btn_0;
            this.Button0.ImageName = "btn_0";
            this.Button0.Location = new System.Drawing.Point(202, 516);
            this.Button0.Name = "Button0";
            this.Button0.Selected = true;
            this.Button0.Size = new System.Drawing.Size(172, 152);
            this.Button0.TabIndex = 10;
            this.Button0.UseVisualStyleBackColor = true;
            this.Button0.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button9
            // 
            this.Button9.ButtonName = "9";
            this.Button9.Image = global::VelraRia.Properties.Resources.btn_9;
            this.Button9.ImageName = "btn_9";
            this.Button9.Location = new System.Drawing.Point(389, 349);
            this.Button9.Name = "Button9";
            this.Button9.Selected = true;
            this.Button9.Size = new System.Drawing.Size(172, 152);
            this.Button9.TabIndex = 8;
            this.Button9.UseVisualStyleBackColor = true;
            this.Button9.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button8
            // 
            this.Button8.ButtonName = "8";
            this.Button8.Image = global::VelraRia.Properties.Resources.btn_8;
            this.Button8.ImageName = "btn_8";
            this.Button8.Location = new System.Drawing.Point(202, 349);
            this.Button8.Name = "Button8";
            this.Button8.Selected = true;
            this.Button8.Size = new System.Drawing.Size(172, 152);
            this.Button8.TabIndex = 7;
            this.Button8.UseVisualStyleBackColor = true;
            this.Button8.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button7
            // 
            this.Button7.ButtonName = "7";
            this.Button7.Image = global::VelraRia.Properties.Resources.btn_7;
            this.Button7.ImageName = "btn_7";
            this.Button7.Location = new System.Drawing.Point(15, 349);
            this.Button7.Name = "Button7";
            this.Button7.Selected = true;
            this.Button7.Size = new System.Drawing.Size(172, 152);
            this.Button7.TabIndex = 6;
            this.Button7.UseVisualStyleBackColor = true;
            this.Button7.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button4
            // 
            this.Button4.ButtonName = "4";
            this.Button4.Image = global::VelraRia.Properties.Resources.btn_4;
            this.Button4.ImageName = "btn_4";
            this.Button4.Location = new System.Drawing.Point(15, 182);
            this.Button4.Name = "Button4";
            this.Button4.Selected = true;
            this.Button4.Size = new System.Drawing.Size(172, 152);
            this.Button4.TabIndex = 3;
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button6
            // 
            this.Button6.ButtonName = "6";
            this.Button6.Image = global::VelraRia.Properties.Resources.btn_6;
            this.Button6.ImageName = "btn_6";
            this.Button6.Location = new System.Drawing.Point(389, 182);
            this.Button6.Name = "Button6";
            this.Button6.Selected = true;
            this.Button6.Size = new System.Drawing.Size(172, 152);
            this.Button6.TabIndex = 5;
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // Button5
            // 
            this.Button5.ButtonName = "5";
            this.Button5.Image = global::VelraRia.Properties.Resources.btn_5;
            this.Button5.ImageName = "btn_5";
            this.Button5.Location = new System.Drawing.Point(202, 182);
            this.Button5.Name = "Button5";
            this.Button5.Selected = true;
            this.Button5.Size = new System.Drawing.Size(172, 152);
            this.Button5.TabIndex = 4;
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new System.EventHandler(this.NumberButton_Click);
            // 
            // FormPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 873);
            this.ControlBox = false;
            this.Controls.Add(this.checkMaskOff);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パスワード入力";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormPassword_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label label1;
        private TextBox textPassword;
        private Label labelMessage;
        private Panel panel1;
        private CustomButton Button1;
        private CustomButton Button3;
        private CustomButton Button4;
        private CustomButton Button5;
        private CustomButton Button6;
        private CustomButton Button7;
        private CustomButton Button8;
        private CustomButton Button9;
        private CustomButton buttonClear;
        private CustomButton Button0;
        private CustomButton buttonOK;
        private CustomButton Button2;
        private CheckBox checkMaskOff;
    }
}
