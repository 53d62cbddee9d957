namespace CaldaVan.WinForms.VideoView
{
	partial class PTZForm
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button upLeftbutton;
		private System.Windows.Forms.Button upButton;
		private System.Windows.Forms.Button upRightButton;
		private System.Windows.Forms.Button rightButton;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Button leftButton;
		private System.Windows.Forms.Button downButton;
		private System.Windows.Forms.Button downLeftButton;
		private System.Windows.Forms.Button zoomInButton;
		private System.Windows.Forms.Button zoomOutButton;
		private System.Windows.Forms.Button focusFarButton;
		private System.Windows.Forms.Button focusNearButton;
		private System.Windows.Forms.Button irisCloseButton;
		private System.Windows.Forms.Button irisOpenButton;
		private System.Windows.Forms.Button ptzSpeedDecreasebutton;
		private System.Windows.Forms.Button ptzSpeedIncreaseButton;
		private System.Windows.Forms.Button zoomSpeedDecreaseButton;
		private System.Windows.Forms.Button zoomSpeedIncreaseButton;
		private System.Windows.Forms.Button focusSpeedDecreaseButton;
		private System.Windows.Forms.Button focusSpeedIncreaseButton;
		private System.Windows.Forms.Button irisSpeedDecreaseButton;
		private System.Windows.Forms.Button irisSpeedIncreaseButton;
		private System.Windows.Forms.Button downRghtButton;
		private System.Windows.Forms.Button hidePresetLabel;
		private System.Windows.Forms.ComboBox presetCombo;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.zoomInButton = new System.Windows.Forms.Button();
			this.zoomOutButton = new System.Windows.Forms.Button();
			this.focusFarButton = new System.Windows.Forms.Button();
			this.focusNearButton = new System.Windows.Forms.Button();
			this.irisCloseButton = new System.Windows.Forms.Button();
			this.irisOpenButton = new System.Windows.Forms.Button();
			this.ptzSpeedDecreasebutton = new System.Windows.Forms.Button();
			this.ptzSpeedIncreaseButton = new System.Windows.Forms.Button();
			this.zoomSpeedDecreaseButton = new System.Windows.Forms.Button();
			this.zoomSpeedIncreaseButton = new System.Windows.Forms.Button();
			this.focusSpeedDecreaseButton = new System.Windows.Forms.Button();
			this.focusSpeedIncreaseButton = new System.Windows.Forms.Button();
			this.irisSpeedDecreaseButton = new System.Windows.Forms.Button();
			this.irisSpeedIncreaseButton = new System.Windows.Forms.Button();
			this.downButton = new System.Windows.Forms.Button();
			this.downLeftButton = new System.Windows.Forms.Button();
			this.rightButton = new System.Windows.Forms.Button();
			this.stopButton = new System.Windows.Forms.Button();
			this.leftButton = new System.Windows.Forms.Button();
			this.upRightButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.upLeftbutton = new System.Windows.Forms.Button();
			this.downRghtButton = new System.Windows.Forms.Button();
			this.hidePresetLabel = new System.Windows.Forms.Button();
			this.presetCombo = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// zoomInButton
			// 
			this.zoomInButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.FlatAppearance.BorderSize = 0;
			this.zoomInButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomInButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zoomInButton.Location = new System.Drawing.Point(295, 63);
			this.zoomInButton.Name = "zoomInButton";
			this.zoomInButton.Size = new System.Drawing.Size(26, 19);
			this.zoomInButton.TabIndex = 9;
			this.zoomInButton.UseVisualStyleBackColor = false;
			this.zoomInButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnZoomIn);
			this.zoomInButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnZoomInUp);
			// 
			// zoomOutButton
			// 
			this.zoomOutButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.FlatAppearance.BorderSize = 0;
			this.zoomOutButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomOutButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zoomOutButton.Location = new System.Drawing.Point(208, 66);
			this.zoomOutButton.Name = "zoomOutButton";
			this.zoomOutButton.Size = new System.Drawing.Size(26, 19);
			this.zoomOutButton.TabIndex = 10;
			this.zoomOutButton.UseVisualStyleBackColor = false;
			this.zoomOutButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnZoomOut);
			this.zoomOutButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnZoomOutUp);
			// 
			// focusFarButton
			// 
			this.focusFarButton.BackColor = System.Drawing.Color.Transparent;
			this.focusFarButton.FlatAppearance.BorderSize = 0;
			this.focusFarButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.focusFarButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.focusFarButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.focusFarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.focusFarButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.focusFarButton.Location = new System.Drawing.Point(207, 123);
			this.focusFarButton.Name = "focusFarButton";
			this.focusFarButton.Size = new System.Drawing.Size(26, 19);
			this.focusFarButton.TabIndex = 12;
			this.focusFarButton.UseVisualStyleBackColor = false;
			this.focusFarButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFocusFar);
			this.focusFarButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFocusFarUp);
			// 
			// focusNearButton
			// 
			this.focusNearButton.BackColor = System.Drawing.Color.Transparent;
			this.focusNearButton.FlatAppearance.BorderSize = 0;
			this.focusNearButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.focusNearButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.focusNearButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.focusNearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.focusNearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.focusNearButton.Location = new System.Drawing.Point(294, 119);
			this.focusNearButton.Name = "focusNearButton";
			this.focusNearButton.Size = new System.Drawing.Size(26, 19);
			this.focusNearButton.TabIndex = 11;
			this.focusNearButton.UseVisualStyleBackColor = false;
			this.focusNearButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFocusNear);
			this.focusNearButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFocusNearUp);
			// 
			// irisCloseButton
			// 
			this.irisCloseButton.BackColor = System.Drawing.Color.Transparent;
			this.irisCloseButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.irisCloseButton.FlatAppearance.BorderSize = 0;
			this.irisCloseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.irisCloseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.irisCloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.irisCloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.irisCloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irisCloseButton.Location = new System.Drawing.Point(207, 175);
			this.irisCloseButton.Name = "irisCloseButton";
			this.irisCloseButton.Size = new System.Drawing.Size(26, 19);
			this.irisCloseButton.TabIndex = 14;
			this.irisCloseButton.UseVisualStyleBackColor = false;
			this.irisCloseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnIrisClose);
			this.irisCloseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnIrisCloseUp);
			// 
			// irisOpenButton
			// 
			this.irisOpenButton.BackColor = System.Drawing.Color.Transparent;
			this.irisOpenButton.FlatAppearance.BorderSize = 0;
			this.irisOpenButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.irisOpenButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.irisOpenButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.irisOpenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.irisOpenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irisOpenButton.Location = new System.Drawing.Point(295, 176);
			this.irisOpenButton.Name = "irisOpenButton";
			this.irisOpenButton.Size = new System.Drawing.Size(26, 19);
			this.irisOpenButton.TabIndex = 13;
			this.irisOpenButton.UseVisualStyleBackColor = false;
			this.irisOpenButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnIrisOpen);
			this.irisOpenButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnIrisOpenUp);
			// 
			// ptzSpeedDecreasebutton
			// 
			this.ptzSpeedDecreasebutton.BackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreasebutton.FlatAppearance.BorderSize = 0;
			this.ptzSpeedDecreasebutton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreasebutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreasebutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreasebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ptzSpeedDecreasebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ptzSpeedDecreasebutton.Location = new System.Drawing.Point(68, 159);
			this.ptzSpeedDecreasebutton.Name = "ptzSpeedDecreasebutton";
			this.ptzSpeedDecreasebutton.Size = new System.Drawing.Size(16, 16);
			this.ptzSpeedDecreasebutton.TabIndex = 16;
			this.ptzSpeedDecreasebutton.UseVisualStyleBackColor = false;
			this.ptzSpeedDecreasebutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedDown);
			this.ptzSpeedDecreasebutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedDownUp);
			// 
			// ptzSpeedIncreaseButton
			// 
			this.ptzSpeedIncreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedIncreaseButton.FlatAppearance.BorderSize = 0;
			this.ptzSpeedIncreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedIncreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedIncreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedIncreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ptzSpeedIncreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ptzSpeedIncreaseButton.Location = new System.Drawing.Point(119, 158);
			this.ptzSpeedIncreaseButton.Name = "ptzSpeedIncreaseButton";
			this.ptzSpeedIncreaseButton.Size = new System.Drawing.Size(16, 16);
			this.ptzSpeedIncreaseButton.TabIndex = 15;
			this.ptzSpeedIncreaseButton.UseVisualStyleBackColor = false;
			this.ptzSpeedIncreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedUp);
			this.ptzSpeedIncreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedUpUp);
			// 
			// zoomSpeedDecreaseButton
			// 
			this.zoomSpeedDecreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedDecreaseButton.FlatAppearance.BorderSize = 0;
			this.zoomSpeedDecreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedDecreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedDecreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedDecreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomSpeedDecreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zoomSpeedDecreaseButton.Location = new System.Drawing.Point(231, 82);
			this.zoomSpeedDecreaseButton.Name = "zoomSpeedDecreaseButton";
			this.zoomSpeedDecreaseButton.Size = new System.Drawing.Size(16, 16);
			this.zoomSpeedDecreaseButton.TabIndex = 18;
			this.zoomSpeedDecreaseButton.UseVisualStyleBackColor = false;
			this.zoomSpeedDecreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnZoomSpeedDown);
			this.zoomSpeedDecreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnZoomSpeedDownUp);
			// 
			// zoomSpeedIncreaseButton
			// 
			this.zoomSpeedIncreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedIncreaseButton.FlatAppearance.BorderSize = 0;
			this.zoomSpeedIncreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedIncreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedIncreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.zoomSpeedIncreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomSpeedIncreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zoomSpeedIncreaseButton.Location = new System.Drawing.Point(282, 81);
			this.zoomSpeedIncreaseButton.Name = "zoomSpeedIncreaseButton";
			this.zoomSpeedIncreaseButton.Size = new System.Drawing.Size(16, 16);
			this.zoomSpeedIncreaseButton.TabIndex = 17;
			this.zoomSpeedIncreaseButton.UseVisualStyleBackColor = false;
			this.zoomSpeedIncreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnZoomSpeedUp);
			this.zoomSpeedIncreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnZoomSpeedUpUp);
			// 
			// focusSpeedDecreaseButton
			// 
			this.focusSpeedDecreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.focusSpeedDecreaseButton.FlatAppearance.BorderSize = 0;
			this.focusSpeedDecreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedDecreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedDecreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedDecreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.focusSpeedDecreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.focusSpeedDecreaseButton.Location = new System.Drawing.Point(231, 138);
			this.focusSpeedDecreaseButton.Name = "focusSpeedDecreaseButton";
			this.focusSpeedDecreaseButton.Size = new System.Drawing.Size(16, 16);
			this.focusSpeedDecreaseButton.TabIndex = 20;
			this.focusSpeedDecreaseButton.UseVisualStyleBackColor = false;
			this.focusSpeedDecreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFocusSpeedDown);
			this.focusSpeedDecreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFocusSpeedDownUp);
			// 
			// focusSpeedIncreaseButton
			// 
			this.focusSpeedIncreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.focusSpeedIncreaseButton.FlatAppearance.BorderSize = 0;
			this.focusSpeedIncreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedIncreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedIncreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.focusSpeedIncreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.focusSpeedIncreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.focusSpeedIncreaseButton.Location = new System.Drawing.Point(282, 138);
			this.focusSpeedIncreaseButton.Name = "focusSpeedIncreaseButton";
			this.focusSpeedIncreaseButton.Size = new System.Drawing.Size(16, 16);
			this.focusSpeedIncreaseButton.TabIndex = 19;
			this.focusSpeedIncreaseButton.UseVisualStyleBackColor = false;
			this.focusSpeedIncreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFocusSpeedUp);
			this.focusSpeedIncreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnFocusSpeedUpUp);
			// 
			// irisSpeedDecreaseButton
			// 
			this.irisSpeedDecreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.irisSpeedDecreaseButton.FlatAppearance.BorderSize = 0;
			this.irisSpeedDecreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedDecreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedDecreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedDecreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.irisSpeedDecreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irisSpeedDecreaseButton.Location = new System.Drawing.Point(233, 193);
			this.irisSpeedDecreaseButton.Name = "irisSpeedDecreaseButton";
			this.irisSpeedDecreaseButton.Size = new System.Drawing.Size(16, 16);
			this.irisSpeedDecreaseButton.TabIndex = 22;
			this.irisSpeedDecreaseButton.UseVisualStyleBackColor = false;
			this.irisSpeedDecreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnIrisSpeedDown);
			this.irisSpeedDecreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnIrisSpeedDownUp);
			// 
			// irisSpeedIncreaseButton
			// 
			this.irisSpeedIncreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.irisSpeedIncreaseButton.FlatAppearance.BorderSize = 0;
			this.irisSpeedIncreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedIncreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedIncreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.irisSpeedIncreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.irisSpeedIncreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irisSpeedIncreaseButton.Location = new System.Drawing.Point(283, 194);
			this.irisSpeedIncreaseButton.Name = "irisSpeedIncreaseButton";
			this.irisSpeedIncreaseButton.Size = new System.Drawing.Size(16, 16);
			this.irisSpeedIncreaseButton.TabIndex = 21;
			this.irisSpeedIncreaseButton.UseVisualStyleBackColor = false;
			this.irisSpeedIncreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnIrisSpeedUp);
			this.irisSpeedIncreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnIrisSpeedUpUp);
			// 
			// downButton
			// 
			this.downButton.BackColor = System.Drawing.Color.Transparent;
			this.downButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.downButton.FlatAppearance.BorderSize = 0;
			this.downButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.downButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.downButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.downButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.downButton.Location = new System.Drawing.Point(91, 130);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(21, 27);
			this.downButton.TabIndex = 7;
			this.downButton.UseVisualStyleBackColor = false;
			this.downButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZS);
			this.downButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSUp);
			// 
			// downLeftButton
			// 
			this.downLeftButton.BackColor = System.Drawing.Color.Transparent;
			this.downLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.downLeftButton.FlatAppearance.BorderSize = 0;
			this.downLeftButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.downLeftButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.downLeftButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.downLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.downLeftButton.Location = new System.Drawing.Point(64, 119);
			this.downLeftButton.Name = "downLeftButton";
			this.downLeftButton.Size = new System.Drawing.Size(24, 25);
			this.downLeftButton.TabIndex = 6;
			this.downLeftButton.UseVisualStyleBackColor = false;
			this.downLeftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSW);
			this.downLeftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSWUp);
			// 
			// rightButton
			// 
			this.rightButton.BackColor = System.Drawing.Color.Transparent;
			this.rightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.rightButton.FlatAppearance.BorderSize = 0;
			this.rightButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.rightButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.rightButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.rightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rightButton.Location = new System.Drawing.Point(123, 97);
			this.rightButton.Name = "rightButton";
			this.rightButton.Size = new System.Drawing.Size(29, 21);
			this.rightButton.TabIndex = 5;
			this.rightButton.UseVisualStyleBackColor = false;
			this.rightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZE);
			this.rightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZEUp);
			// 
			// stopButton
			// 
			this.stopButton.BackColor = System.Drawing.Color.Transparent;
			this.stopButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.stopButton.FlatAppearance.BorderSize = 0;
			this.stopButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.stopButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.stopButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.stopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.stopButton.Location = new System.Drawing.Point(83, 89);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(37, 36);
			this.stopButton.TabIndex = 4;
			this.stopButton.UseVisualStyleBackColor = false;
			this.stopButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnHome);
			this.stopButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnStopUp);
			// 
			// leftButton
			// 
			this.leftButton.BackColor = System.Drawing.Color.Transparent;
			this.leftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.leftButton.FlatAppearance.BorderSize = 0;
			this.leftButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.leftButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.leftButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.leftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.leftButton.Location = new System.Drawing.Point(50, 96);
			this.leftButton.Name = "leftButton";
			this.leftButton.Size = new System.Drawing.Size(29, 21);
			this.leftButton.TabIndex = 3;
			this.leftButton.UseVisualStyleBackColor = false;
			this.leftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZW);
			this.leftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZWUp);
			// 
			// upRightButton
			// 
			this.upRightButton.BackColor = System.Drawing.Color.Transparent;
			this.upRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.upRightButton.FlatAppearance.BorderSize = 0;
			this.upRightButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.upRightButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.upRightButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.upRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.upRightButton.Location = new System.Drawing.Point(114, 70);
			this.upRightButton.Name = "upRightButton";
			this.upRightButton.Size = new System.Drawing.Size(24, 25);
			this.upRightButton.TabIndex = 2;
			this.upRightButton.UseVisualStyleBackColor = false;
			this.upRightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZNE);
			this.upRightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZNEUp);
			// 
			// upButton
			// 
			this.upButton.BackColor = System.Drawing.Color.Transparent;
			this.upButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.upButton.FlatAppearance.BorderSize = 0;
			this.upButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.upButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.upButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.upButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.upButton.Location = new System.Drawing.Point(91, 57);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(21, 27);
			this.upButton.TabIndex = 1;
			this.upButton.UseVisualStyleBackColor = false;
			this.upButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZN);
			this.upButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZNUp);
			// 
			// upLeftbutton
			// 
			this.upLeftbutton.BackColor = System.Drawing.Color.Transparent;
			this.upLeftbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.upLeftbutton.FlatAppearance.BorderSize = 0;
			this.upLeftbutton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.upLeftbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.upLeftbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.upLeftbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.upLeftbutton.Location = new System.Drawing.Point(67, 70);
			this.upLeftbutton.Name = "upLeftbutton";
			this.upLeftbutton.Size = new System.Drawing.Size(24, 25);
			this.upLeftbutton.TabIndex = 0;
			this.upLeftbutton.UseVisualStyleBackColor = false;
			this.upLeftbutton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZNW);
			this.upLeftbutton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZNWUp);
			// 
			// downRghtButton
			// 
			this.downRghtButton.BackColor = System.Drawing.Color.Transparent;
			this.downRghtButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.downRghtButton.FlatAppearance.BorderSize = 0;
			this.downRghtButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.downRghtButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.downRghtButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.downRghtButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.downRghtButton.Location = new System.Drawing.Point(113, 119);
			this.downRghtButton.Name = "downRghtButton";
			this.downRghtButton.Size = new System.Drawing.Size(24, 25);
			this.downRghtButton.TabIndex = 8;
			this.downRghtButton.UseVisualStyleBackColor = false;
			this.downRghtButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSE);
			this.downRghtButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSEUp);
			// 
			// hidePresetLabel
			// 
			this.hidePresetLabel.Enabled = false;
			this.hidePresetLabel.FlatAppearance.BorderSize = 0;
			this.hidePresetLabel.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.hidePresetLabel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
			this.hidePresetLabel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.hidePresetLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.hidePresetLabel.Location = new System.Drawing.Point(58, 183);
			this.hidePresetLabel.Name = "hidePresetLabel";
			this.hidePresetLabel.Size = new System.Drawing.Size(75, 23);
			this.hidePresetLabel.TabIndex = 23;
			this.hidePresetLabel.UseVisualStyleBackColor = true;
			// 
			// presetCombo
			// 
			this.presetCombo.Enabled = false;
			this.presetCombo.FormattingEnabled = true;
			this.presetCombo.Location = new System.Drawing.Point(15, 210);
			this.presetCombo.Name = "presetCombo";
			this.presetCombo.Size = new System.Drawing.Size(161, 21);
			this.presetCombo.TabIndex = 24;
			this.presetCombo.Visible = false;
			// 
			// PTZForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = global::CaldaVan.WinForms.VideoView.Resources.ptz_pad;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(376, 241);
			this.Controls.Add(this.presetCombo);
			this.Controls.Add(this.hidePresetLabel);
			this.Controls.Add(this.irisSpeedDecreaseButton);
			this.Controls.Add(this.irisSpeedIncreaseButton);
			this.Controls.Add(this.focusSpeedDecreaseButton);
			this.Controls.Add(this.focusSpeedIncreaseButton);
			this.Controls.Add(this.zoomSpeedDecreaseButton);
			this.Controls.Add(this.zoomSpeedIncreaseButton);
			this.Controls.Add(this.ptzSpeedDecreasebutton);
			this.Controls.Add(this.ptzSpeedIncreaseButton);
			this.Controls.Add(this.irisCloseButton);
			this.Controls.Add(this.irisOpenButton);
			this.Controls.Add(this.focusFarButton);
			this.Controls.Add(this.focusNearButton);
			this.Controls.Add(this.zoomOutButton);
			this.Controls.Add(this.zoomInButton);
			this.Controls.Add(this.downRghtButton);
			this.Controls.Add(this.downButton);
			this.Controls.Add(this.downLeftButton);
			this.Controls.Add(this.rightButton);
			this.Controls.Add(this.stopButton);
			this.Controls.Add(this.leftButton);
			this.Controls.Add(this.upRightButton);
			this.Controls.Add(this.upButton);
			this.Controls.Add(this.upLeftbutton);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PTZForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "PTZ Control";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
