/*
 * Shows any object in a property grid for editing, and the grid changes that object's properties
 * directly. OK raises SettingsSaved with the grid's object and closes with DialogResult.OK. Cancel
 * is the form's cancel button, so it closes with DialogResult.Cancel and does not undo edits
 * already made.
 */
using System;
using System.Windows.Forms;

namespace Brarovo.Integration
{
    public class PropertySettingsForm : Form {
        public delegate void OnSaveSettings(object obg);

        public event OnSaveSettings SettingsSaved;

        public PropertySettingsForm(object settings) : this(settings, null) {}

        public PropertySettingsForm(object settings, string caption) {
            InitializeComponent();
            // A null or empty caption keeps the title from the resources.
            if (!string.IsNullOrEmpty(caption)) {
                Text = caption;
            }
            propertyGrid.SelectedObject = settings;
        }

        private void ButtonOkClick(object sender, EventArgs e) {
            if (SettingsSaved != null ) {
                // Handlers get the same object passed to the constructor, already edited.
                SettingsSaved(propertyGrid.SelectedObject);
            }
            // Setting DialogResult closes a modal form by itself; Close also covers a form shown
            // without ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        public object SelectedObject {
            get { return propertyGrid.SelectedObject; }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();                
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertySettingsForm));
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            resources.ApplyResources(this.propertyGrid, "propertyGrid");
            this.propertyGrid.Name = "propertyGrid";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // PropertySettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.propertyGrid);
            this.MinimizeBox = false;
            this.Name = "PropertySettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
