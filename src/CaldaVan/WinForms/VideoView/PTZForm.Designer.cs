namespace CaldaVan.WinForms.VideoView
{
	partial class PTZForm
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button upLeftButton;
		private System.Windows.Forms.Button upButton;
		private System.Windows.Forms.Button upRightButton;
		private System.Windows.Forms.Button rightButton;
		private System.Windows.Forms.Button homeButton;
		private System.Windows.Forms.Button leftButton;
		private System.Windows.Forms.Button downButton;
		private System.Windows.Forms.Button downLeftButton;
		private System.Windows.Forms.Button zoomInButton;
		private System.Windows.Forms.Button zoomOutButton;
		private System.Windows.Forms.Button focusFarButton;
		private System.Windows.Forms.Button focusNearButton;
		private System.Windows.Forms.Button irisCloseButton;
		private System.Windows.Forms.Button irisOpenButton;
		private System.Windows.Forms.Button ptzSpeedDecreaseButton;
		private System.Windows.Forms.Button ptzSpeedIncreaseButton;
		private System.Windows.Forms.Button zoomSpeedDecreaseButton;
		private System.Windows.Forms.Button zoomSpeedIncreaseButton;
		private System.Windows.Forms.Button focusSpeedDecreaseButton;
		private System.Windows.Forms.Button focusSpeedIncreaseButton;
		private System.Windows.Forms.Button irisSpeedDecreaseButton;
		private System.Windows.Forms.Button irisSpeedIncreaseButton;
		private System.Windows.Forms.Button downRightButton;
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
			this.ptzSpeedDecreaseButton = new System.Windows.Forms.Button();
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
			this.homeButton = new System.Windows.Forms.Button();
			this.leftButton = new System.Windows.Forms.Button();
			this.upRightButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.upLeftButton = new System.Windows.Forms.Button();
			this.downRightButton = new System.Windows.Forms.Button();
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
			// ptzSpeedDecreaseButton
			// 
			this.ptzSpeedDecreaseButton.BackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreaseButton.FlatAppearance.BorderSize = 0;
			this.ptzSpeedDecreaseButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreaseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreaseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.ptzSpeedDecreaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ptzSpeedDecreaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ptzSpeedDecreaseButton.Location = new System.Drawing.Point(68, 159);
			this.ptzSpeedDecreaseButton.Name = "ptzSpeedDecreaseButton";
			this.ptzSpeedDecreaseButton.Size = new System.Drawing.Size(16, 16);
			this.ptzSpeedDecreaseButton.TabIndex = 16;
			this.ptzSpeedDecreaseButton.UseVisualStyleBackColor = false;
			this.ptzSpeedDecreaseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedDown);
			this.ptzSpeedDecreaseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSpeedDownUp);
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
			// homeButton
			// 
			this.homeButton.BackColor = System.Drawing.Color.Transparent;
			this.homeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.homeButton.FlatAppearance.BorderSize = 0;
			this.homeButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.homeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.homeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.homeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.homeButton.Location = new System.Drawing.Point(83, 89);
			this.homeButton.Name = "homeButton";
			this.homeButton.Size = new System.Drawing.Size(37, 36);
			this.homeButton.TabIndex = 4;
			this.homeButton.UseVisualStyleBackColor = false;
			this.homeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnHome);
			this.homeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnHomeUp);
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
			// upLeftButton
			// 
			this.upLeftButton.BackColor = System.Drawing.Color.Transparent;
			this.upLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.upLeftButton.FlatAppearance.BorderSize = 0;
			this.upLeftButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.upLeftButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.upLeftButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.upLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.upLeftButton.Location = new System.Drawing.Point(67, 70);
			this.upLeftButton.Name = "upLeftButton";
			this.upLeftButton.Size = new System.Drawing.Size(24, 25);
			this.upLeftButton.TabIndex = 0;
			this.upLeftButton.UseVisualStyleBackColor = false;
			this.upLeftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZNW);
			this.upLeftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZNWUp);
			// 
			// downRightButton
			// 
			this.downRightButton.BackColor = System.Drawing.Color.Transparent;
			this.downRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.downRightButton.FlatAppearance.BorderSize = 0;
			this.downRightButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.downRightButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.downRightButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.downRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.downRightButton.Location = new System.Drawing.Point(113, 119);
			this.downRightButton.Name = "downRightButton";
			this.downRightButton.Size = new System.Drawing.Size(24, 25);
			this.downRightButton.TabIndex = 8;
			this.downRightButton.UseVisualStyleBackColor = false;
			this.downRightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPTZSE);
			this.downRightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPTZSEUp);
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
			this.Controls.Add(this.ptzSpeedDecreaseButton);
			this.Controls.Add(this.ptzSpeedIncreaseButton);
			this.Controls.Add(this.irisCloseButton);
			this.Controls.Add(this.irisOpenButton);
			this.Controls.Add(this.focusFarButton);
			this.Controls.Add(this.focusNearButton);
			this.Controls.Add(this.zoomOutButton);
			this.Controls.Add(this.zoomInButton);
			this.Controls.Add(this.downRightButton);
			this.Controls.Add(this.downButton);
			this.Controls.Add(this.downLeftButton);
			this.Controls.Add(this.rightButton);
			this.Controls.Add(this.homeButton);
			this.Controls.Add(this.leftButton);
			this.Controls.Add(this.upRightButton);
			this.Controls.Add(this.upButton);
			this.Controls.Add(this.upLeftButton);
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
