/*
 * Image button whose picture follows two flags, enabled and selected: SetImage joins ImageName
 * with a "_d" or "_s" suffix and loads that bitmap from the project resources. Setting Enabled
 * calls SetImage directly, while setting Selected raises SelectedValueChanged, which the
 * parameterless constructor wires to SetImage. A click on a disabled button is dropped, and any
 * other click marks the button selected before the base click handlers run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VelraRia
{
    public class CustomButton : Button
    {
        private System.ComponentModel.IContainer components;

        public CustomButton()
        {
            InitializeComponent();
            SelectedValueChanged += SetImage;
        }

        public CustomButton(IContainer container) {
            container.Add(this);
            InitializeComponent();
            // The container constructor gives a flat, borderless look so only the image is seen.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderColor = Color.Empty;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseOverBackColor = Color.Empty;
            this.FlatAppearance.MouseOverBackColor = Color.Empty;

        }
                
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool _Selected;

        //ボタン名称
        public string ButtonName { get; set; }

        //イメージ名称
        public string ImageName { get; set; }


        //活性化
        public Boolean Enabled
        {
            // This is a separate property from the base Enabled, so the control still receives
            // clicks; OnClick checks _Enabled to drop them.
            get { return _Enabled; }
            set { _Enabled = value; 
                SetImage(); } //ボタンが押下された時に表示を切り替える関数を呼び出し 
        }

        private bool _Enabled = true;

        //選択状態
        public Boolean Selected
        {
            get { return _Selected; }
            set { _Selected = value; OnSelectedValueChanged(); }
        }

        //このプロパティに値が設定された時はイベントを発生させる
        public event Action SelectedValueChanged;
        protected void OnSelectedValueChanged()
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged();
        }


        //クリックイベントを上書き
        protected override void OnClick(EventArgs e)
        {
            //活性状態でないなら何もしない
            if (!_Enabled) return;

            //選択状態を親に通知
            Selected = true;
            // Selected is set before this call, so Click handlers already see Selected as true.
            base.OnClick(e);
        }

        //画像変更
        //  設定されている「ButtonName」と「ImageName」を組み合わせて画像変更する
        //  例） ButtonName = "1"  ImageName = "btn_1"ならば、画像の切り替えは「btn_1_d」or「btn_1_s」
        private void SetImage()
        {
            string setImageName = string.Empty;

            // 活性／非活性で画像を変更する
            if (!_Enabled)
            {    // 非活性状態の画像を表示
                setImageName = "_d";
            }
            else
            {
                // 選択状態で画像を変更
                if(Selected)
                {    // 選択状態の画像を表示
                    setImageName = "_s";
                }                    
                else
                {    // 通常の画像を表示
                    setImageName = string.Empty;
                }
            }

            // Example: ImageName "btn_OK" while disabled looks up "btn_OK_d"; the as cast yields
            // null when the lookup returns nothing or a non-Image object.
            this.Image = Properties.Resources.ResourceManager.GetObject(ImageName + setImageName) as Image;

            this.Refresh();
        }
    }
}
