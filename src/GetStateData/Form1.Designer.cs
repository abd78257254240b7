namespace IBusinessBindable_CSharp.GetStateData {
    partial class Form1 {
        private void InitializeComponent() {
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Text = "Form1";
        }
    }
}
