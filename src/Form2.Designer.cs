using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FT817
{
    public class Form2 : Form
    {
        #region インスタンス変数

        IContainer components = null;
        internal TextBox TextKhz;
        internal Button ButClear;
        internal Button ButAccept;
        internal Button ButCansel;
        internal TextBox TexTundsp;
        bool form2Close = false;

        #endregion

        #region コンストラクタ

        public Form2()
        {
            //初期化メソッドを呼び出す
            InitializeComponent();
        }

        #endregion

        #region デザイナ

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
            this.TextKhz = new TextBox();
            this.ButClear = new Button();
            this.ButAccept = new Button();
            this.ButCansel = new Button();
            this.TexTundsp = new TextBox();
            this.SuspendLayout();
            // 
            // TextKhz
            // 
            this.TextKhz.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.TextKhz.Location = new Point(262, 30);
            this.TextKhz.Name = "TextKhz";
            this.TextKhz.ReadOnly = true;
            this.TextKhz.Size = new Size(33, 23);
            this.TextKhz.TabIndex = 7;
            this.TextKhz.Text = "KHz";
            // 
            // ButClear
            // 
            this.ButClear.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ButClear.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.ButClear.Location = new Point(103, 60);
            this.ButClear.Name = "ButClear";
            this.ButClear.Size = new Size(82, 37);
            this.ButClear.TabIndex = 10;
            this.ButClear.Text = "Clear";
            this.ButClear.UseVisualStyleBackColor = false;
            this.ButClear.Click += new EventHandler(this.ButClear_Click);
            // 
            // ButAccept
            // 
            this.ButAccept.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ButAccept.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.ButAccept.Location = new Point(191, 60);
            this.ButAccept.Name = "ButAccept";
            this.ButAccept.Size = new Size(115, 38);
            this.ButAccept.TabIndex = 8;
            this.ButAccept.Text = "Ａｃｃｅｐｔ";
            this.ButAccept.UseVisualStyleBackColor = false;
            this.ButAccept.Click += new EventHandler(this.ButAccept_Click);
            // 
            // ButCansel
            // 
            this.ButCansel.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ButCansel.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.ButCansel.Location = new Point(13, 60);
            this.ButCansel.Name = "ButCansel";
            this.ButCansel.Size = new Size(84, 38);
            this.ButCansel.TabIndex = 9;
            this.ButCansel.Text = "Cansel";
            this.ButCansel.UseVisualStyleBackColor = false;
            this.ButCansel.Click += new EventHandler(this.ButCansel_Click);
            // 
            // TexTundsp
            // 
            this.TexTundsp.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TexTundsp.Font = new Font("ＭＳ ゴシック", 26.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.TexTundsp.Location = new Point(21, 10);
            this.TexTundsp.Name = "TexTundsp";
            this.TexTundsp.Size = new Size(235, 42);
            this.TexTundsp.TabIndex = 6;
            this.TexTundsp.TextAlign = HorizontalAlignment.Right;
            this.TexTundsp.Validated += new EventHandler(this.TexTundsp_Validated);
            this.TexTundsp.Validating += new CancelEventHandler(this.TexTundsp_Validating);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 112);
            this.Controls.Add(this.TextKhz);
            this.Controls.Add(this.ButClear);
            this.Controls.Add(this.ButAccept);
            this.Controls.Add(this.ButCansel);
            this.Controls.Add(this.TexTundsp);
            this.Name = "Form2";
            this.FormClosing += new FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 利用者作成　インスタンスメソッド

        private void TexTundsp_Validating(object sender, CancelEventArgs e)
        {

        }

        private void TexTundsp_Validated(object sender, EventArgs e)
        {

        }

        private void ButCansel_Click(object sender, EventArgs e)
        {
            TexTundsp.Clear();           //TexTundspをクリア
            form2Close = true;             //Form2Closeにtrue
            this.Close();                          //Formを終了
        }

        private void ButClear_Click(object sender, EventArgs e)
        {
            TexTundsp.Clear();              //TexTundspをクリア
        }

        private void ButAccept_Click(object sender, EventArgs e)
        {
            if (this.TexTundsp_Check()==false)  //TexTundspの入力をチエック
            {
                form2Close = true;            //Form2Closeにtrue
                this.Close();                         //Formを終了
            }
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (form2Close != true && e.CloseReason == CloseReason.UserClosing)  //form2Closeで終了のときはｘ
            {                                                   //ボタンが押され時
                e.Cancel = true;              //通常のｘ押しのとき操作をキャンセル
            }
        }
        //入力内容チエックメソッド
        bool TexTundsp_Check()              
        {
            String x;                                       //文字列変数
                                                                  //入力された場合
            bool m = TexTundsp.Text.Length >= 6;  //TexTundspに入力された文字数
            if (m == false)                             //6文字未満のとき
            {
                return true;                                   //再入力
            }
            x = TexTundsp.Text.Replace(".", "");    //TexTundspの『.』を消す
                                                                  //有効数字が入力されているかチエック
            m = System.Text.RegularExpressions.Regex.IsMatch(x, "^[0-9]+$");
            if (m == false)                                //有効数字が入力されてない場合
            {
                return true;                                   //再入力
            }
            m = TexTundsp.Text.Substring(TexTundsp.Text.Length - 3, 1) == ".";
            if (m == false)                               //下から3桁目が『.』でない場合
            {
                return true;                                   //再入力
            }
            m = TexTundsp.Text.Length <= 6;          //TexTundspに入力された文字数が
            if (m != true)                                //７桁以上の場合
            {
                m = TexTundsp.Text.Substring(TexTundsp.Text.Length - 7, 1) == ".";
                if (m == false)                             //下から7桁目が『.』でない場合
                {
                    return true;                              //再入力
                }
            }
            return false;
        }
        #endregion

    }
}
