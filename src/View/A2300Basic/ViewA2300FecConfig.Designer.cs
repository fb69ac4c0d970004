namespace A2300SetupManager.View.A2300Basic
{
    partial class ViewA2300FecConfig
    {
        private System.ComponentModel.IContainer components = null;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox6;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
