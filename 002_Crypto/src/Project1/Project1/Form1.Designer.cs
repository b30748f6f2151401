namespace Crypto
{
    partial class Form1
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label cryptoLabel;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.TextBox keyLengthTextBox;
        private System.Windows.Forms.Label keyLengthLabel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.RadioButton kaziskiRadioButton;
        private System.Windows.Forms.RadioButton fridmanRadioButton;
        private System.Windows.Forms.Button findLengthButton;
        private System.Windows.Forms.Button lengthStepButton;
        private System.Windows.Forms.Button encryptButton;
        private System.Windows.Forms.Button breakButton;
        private System.Windows.Forms.Button decryptButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button getKeyButton;
        private System.Windows.Forms.Button cryptoLoadButton;
        private System.Windows.Forms.Button messageLoadButton;
        private System.Windows.Forms.Button cryptoSaveButton;
        private System.Windows.Forms.Button messageSaveButton;
        private System.Windows.Forms.RichTextBox cryptoTextBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyContextItem;
        private System.Windows.Forms.ToolStripMenuItem pasteContextItem;
        private System.Windows.Forms.ToolStripMenuItem cutContextItem;
        private System.Windows.Forms.ToolStripMenuItem deleteContextItem;
        private System.Windows.Forms.ToolStripMenuItem selectallContextItem;
        private System.Windows.Forms.ToolStripMenuItem undoContextItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.RichTextBox messageTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button alphabetSaveButton;
        private System.Windows.Forms.Button alphabetLoadButton;
        private System.Windows.Forms.Label alphabetLabel;
        private System.Windows.Forms.TextBox alphabetTextBox;
        private System.Windows.Forms.Button keyCharUpButton;
        private System.Windows.Forms.TextBox freqTextBox;
        private System.Windows.Forms.Button keyCharDownButton;
        private System.Windows.Forms.NumericUpDown keyLetterUpDown;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.OpenFileDialog alphaOpenFileDialog;
        private System.Windows.Forms.Button extraSymbolsButton;
        private System.Windows.Forms.SaveFileDialog alphaSaveFileDialog;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button rusButton;
        private System.Windows.Forms.Button engButton;
        private System.Windows.Forms.CheckBox autoFreqTableBuild;
        private System.Windows.Forms.Button buildFreqTableButton;
        private System.Windows.Forms.Label departLabel;
        private System.Windows.Forms.TextBox departTextBox;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cryptoLabel = new System.Windows.Forms.Label();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.keyLengthTextBox = new System.Windows.Forms.TextBox();
            this.keyLengthLabel = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.kaziskiRadioButton = new System.Windows.Forms.RadioButton();
            this.fridmanRadioButton = new System.Windows.Forms.RadioButton();
            this.findLengthButton = new System.Windows.Forms.Button();
            this.lengthStepButton = new System.Windows.Forms.Button();
            this.encryptButton = new System.Windows.Forms.Button();
            this.breakButton = new System.Windows.Forms.Button();
            this.decryptButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.getKeyButton = new System.Windows.Forms.Button();
            this.cryptoLoadButton = new System.Windows.Forms.Button();
            this.messageLoadButton = new System.Windows.Forms.Button();
            this.cryptoSaveButton = new System.Windows.Forms.Button();
            this.messageSaveButton = new System.Windows.Forms.Button();
            this.cryptoTextBox = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.undoContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectallContextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageTextBox = new System.Windows.Forms.RichTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.alphabetSaveButton = new System.Windows.Forms.Button();
            this.alphabetLoadButton = new System.Windows.Forms.Button();
            this.alphabetLabel = new System.Windows.Forms.Label();
            this.alphabetTextBox = new System.Windows.Forms.TextBox();
            this.keyCharUpButton = new System.Windows.Forms.Button();
            this.freqTextBox = new System.Windows.Forms.TextBox();
            this.keyCharDownButton = new System.Windows.Forms.Button();
            this.keyLetterUpDown = new System.Windows.Forms.NumericUpDown();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.alphaOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.extraSymbolsButton = new System.Windows.Forms.Button();
            this.alphaSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.rusButton = new System.Windows.Forms.Button();
            this.engButton = new System.Windows.Forms.Button();
            this.autoFreqTableBuild = new System.Windows.Forms.CheckBox();
            this.buildFreqTableButton = new System.Windows.Forms.Button();
            this.departLabel = new System.Windows.Forms.Label();
            this.departTextBox = new System.Windows.Forms.TextBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyLetterUpDown)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cryptoLabel
            // 
            this.cryptoLabel.AutoSize = true;
            this.cryptoLabel.Location = new System.Drawing.Point(9, 14);
            this.cryptoLabel.Name = "cryptoLabel";
            this.cryptoLabel.Size = new System.Drawing.Size(85, 13);
            this.cryptoLabel.TabIndex = 1;
            this.cryptoLabel.Text = "Криптограмма:";
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(139, 251);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(36, 13);
            this.keyLabel.TabIndex = 2;
            this.keyLabel.Text = "Ключ:";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(181, 248);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(186, 20);
            this.keyTextBox.TabIndex = 3;
            this.keyTextBox.MouseLeave += new System.EventHandler(this.keyTextBox_MouseLeave);
            this.keyTextBox.MouseEnter += new System.EventHandler(this.keyTextBox_MouseEnter);
            this.keyTextBox.TextChanged += new System.EventHandler(this.keyTextBox_TextChanged);
            // 
            // keyLengthTextBox
            // 
            this.keyLengthTextBox.Location = new System.Drawing.Point(578, 248);
            this.keyLengthTextBox.Name = "keyLengthTextBox";
            this.keyLengthTextBox.Size = new System.Drawing.Size(43, 20);
            this.keyLengthTextBox.TabIndex = 5;
            this.keyLengthTextBox.MouseLeave += new System.EventHandler(this.keyLengthTextBox_MouseLeave);
            this.keyLengthTextBox.MouseEnter += new System.EventHandler(this.keyLengthTextBox_MouseEnter);
            this.keyLengthTextBox.TextChanged += new System.EventHandler(this.keyLengthTextBox_TextChanged);
            // 
            // keyLengthLabel
            // 
            this.keyLengthLabel.AutoSize = true;
            this.keyLengthLabel.Location = new System.Drawing.Point(495, 251);
            this.keyLengthLabel.Name = "keyLengthLabel";
            this.keyLengthLabel.Size = new System.Drawing.Size(77, 13);
            this.keyLengthLabel.TabIndex = 4;
            this.keyLengthLabel.Text = "Длина ключа:";
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(10, 278);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(68, 13);
            this.messageLabel.TabIndex = 8;
            this.messageLabel.Text = "Сообщение:";
            // 
            // kaziskiRadioButton
            // 
            this.kaziskiRadioButton.AutoSize = true;
            this.kaziskiRadioButton.Location = new System.Drawing.Point(373, 249);
            this.kaziskiRadioButton.Name = "kaziskiRadioButton";
            this.kaziskiRadioButton.Size = new System.Drawing.Size(103, 17);
            this.kaziskiRadioButton.TabIndex = 9;
            this.kaziskiRadioButton.Text = "Метод Казиски";
            this.kaziskiRadioButton.UseVisualStyleBackColor = true;
            this.kaziskiRadioButton.MouseLeave += new System.EventHandler(this.kaziskiRadioButton_MouseLeave);
            this.kaziskiRadioButton.MouseEnter += new System.EventHandler(this.kaziskiRadioButton_MouseEnter);
            // 
            // fridmanRadioButton
            // 
            this.fridmanRadioButton.AutoSize = true;
            this.fridmanRadioButton.Checked = true;
            this.fridmanRadioButton.Location = new System.Drawing.Point(373, 276);
            this.fridmanRadioButton.Name = "fridmanRadioButton";
            this.fridmanRadioButton.Size = new System.Drawing.Size(115, 17);
            this.fridmanRadioButton.TabIndex = 10;
            this.fridmanRadioButton.TabStop = true;
            this.fridmanRadioButton.Text = "Метод Фридмана";
            this.fridmanRadioButton.UseVisualStyleBackColor = true;
            this.fridmanRadioButton.MouseLeave += new System.EventHandler(this.fridmanRadioButton_MouseLeave);
            this.fridmanRadioButton.MouseEnter += new System.EventHandler(this.fridmanRadioButton_MouseEnter);
            // 
            // findLengthButton
            // 
            this.findLengthButton.Location = new System.Drawing.Point(498, 273);
            this.findLengthButton.Name = "findLengthButton";
            this.findLengthButton.Size = new System.Drawing.Size(82, 23);
            this.findLengthButton.TabIndex = 11;
            this.findLengthButton.Text = "Найти длину";
            this.findLengthButton.UseVisualStyleBackColor = true;
            this.findLengthButton.MouseLeave += new System.EventHandler(this.findLengthButton_MouseLeave);
            this.findLengthButton.Click += new System.EventHandler(this.findLengthButton_Click);
            this.findLengthButton.MouseEnter += new System.EventHandler(this.findLengthButton_MouseEnter);
            // 
            // lengthStepButton
            // 
            this.lengthStepButton.Location = new System.Drawing.Point(586, 273);
            this.lengthStepButton.Name = "lengthStepButton";
            this.lengthStepButton.Size = new System.Drawing.Size(35, 23);
            this.lengthStepButton.TabIndex = 12;
            this.lengthStepButton.Text = "Шаг";
            this.lengthStepButton.UseVisualStyleBackColor = true;
            this.lengthStepButton.MouseLeave += new System.EventHandler(this.lengthStepButton_MouseLeave);
            this.lengthStepButton.Click += new System.EventHandler(this.lengthStepButton_Click);
            this.lengthStepButton.MouseEnter += new System.EventHandler(this.lengthStepButton_MouseEnter);
            // 
            // encryptButton
            // 
            this.encryptButton.Location = new System.Drawing.Point(199, 512);
            this.encryptButton.Name = "encryptButton";
            this.encryptButton.Size = new System.Drawing.Size(101, 20);
            this.encryptButton.TabIndex = 13;
            this.encryptButton.Text = "Зашифровать";
            this.encryptButton.UseVisualStyleBackColor = true;
            this.encryptButton.MouseLeave += new System.EventHandler(this.encryptButton_MouseLeave);
            this.encryptButton.Click += new System.EventHandler(this.encryptButton_Click);
            this.encryptButton.MouseEnter += new System.EventHandler(this.encryptButton_MouseEnter);
            // 
            // breakButton
            // 
            this.breakButton.Location = new System.Drawing.Point(520, 512);
            this.breakButton.Name = "breakButton";
            this.breakButton.Size = new System.Drawing.Size(101, 20);
            this.breakButton.TabIndex = 14;
            this.breakButton.Text = "Дешифровать";
            this.breakButton.UseVisualStyleBackColor = true;
            this.breakButton.MouseLeave += new System.EventHandler(this.breakButton_MouseLeave);
            this.breakButton.Click += new System.EventHandler(this.breakButton_Click);
            this.breakButton.MouseEnter += new System.EventHandler(this.breakButton_MouseEnter);
            // 
            // decryptButton
            // 
            this.decryptButton.Location = new System.Drawing.Point(306, 512);
            this.decryptButton.Name = "decryptButton";
            this.decryptButton.Size = new System.Drawing.Size(101, 20);
            this.decryptButton.TabIndex = 15;
            this.decryptButton.Text = "Расшифровать";
            this.decryptButton.UseVisualStyleBackColor = true;
            this.decryptButton.MouseLeave += new System.EventHandler(this.decryptButton_MouseLeave);
            this.decryptButton.Click += new System.EventHandler(this.decryptButton_Click);
            this.decryptButton.MouseEnter += new System.EventHandler(this.decryptButton_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 512);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(180, 20);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 16;
            this.progressBar1.MouseLeave += new System.EventHandler(this.progressBar1_MouseLeave);
            this.progressBar1.MouseEnter += new System.EventHandler(this.progressBar1_MouseEnter);
            // 
            // getKeyButton
            // 
            this.getKeyButton.Location = new System.Drawing.Point(262, 273);
            this.getKeyButton.Name = "getKeyButton";
            this.getKeyButton.Size = new System.Drawing.Size(105, 23);
            this.getKeyButton.TabIndex = 17;
            this.getKeyButton.Text = "Подобрать ключ";
            this.getKeyButton.UseVisualStyleBackColor = true;
            this.getKeyButton.MouseLeave += new System.EventHandler(this.getKeyButton_MouseLeave);
            this.getKeyButton.Click += new System.EventHandler(this.getKeyButton_Click);
            this.getKeyButton.MouseEnter += new System.EventHandler(this.getKeyButton_MouseEnter);
            // 
            // cryptoLoadButton
            // 
            this.cryptoLoadButton.Location = new System.Drawing.Point(100, 9);
            this.cryptoLoadButton.Name = "cryptoLoadButton";
            this.cryptoLoadButton.Size = new System.Drawing.Size(75, 23);
            this.cryptoLoadButton.TabIndex = 18;
            this.cryptoLoadButton.Text = "Из файла";
            this.cryptoLoadButton.UseVisualStyleBackColor = true;
            this.cryptoLoadButton.MouseLeave += new System.EventHandler(this.cryptoLoadButton_MouseLeave);
            this.cryptoLoadButton.Click += new System.EventHandler(this.cryptoLoadButton_Click);
            this.cryptoLoadButton.MouseEnter += new System.EventHandler(this.cryptoLoadButton_MouseEnter);
            // 
            // messageLoadButton
            // 
            this.messageLoadButton.Location = new System.Drawing.Point(100, 273);
            this.messageLoadButton.Name = "messageLoadButton";
            this.messageLoadButton.Size = new System.Drawing.Size(75, 23);
            this.messageLoadButton.TabIndex = 19;
            this.messageLoadButton.Text = "Из файла";
            this.messageLoadButton.UseVisualStyleBackColor = true;
            this.messageLoadButton.MouseLeave += new System.EventHandler(this.messageLoadButton_MouseLeave);
            this.messageLoadButton.Click += new System.EventHandler(this.messageLoadButton_Click);
            this.messageLoadButton.MouseEnter += new System.EventHandler(this.messageLoadButton_MouseEnter);
            // 
            // cryptoSaveButton
            // 
            this.cryptoSaveButton.Location = new System.Drawing.Point(181, 9);
            this.cryptoSaveButton.Name = "cryptoSaveButton";
            this.cryptoSaveButton.Size = new System.Drawing.Size(75, 23);
            this.cryptoSaveButton.TabIndex = 20;
            this.cryptoSaveButton.Text = "В файл";
            this.cryptoSaveButton.UseVisualStyleBackColor = true;
            this.cryptoSaveButton.MouseLeave += new System.EventHandler(this.cryptoSaveButton_MouseLeave);
            this.cryptoSaveButton.Click += new System.EventHandler(this.cryptoSaveButton_Click);
            this.cryptoSaveButton.MouseEnter += new System.EventHandler(this.cryptoSaveButton_MouseEnter);
            // 
            // messageSaveButton
            // 
            this.messageSaveButton.Location = new System.Drawing.Point(181, 273);
            this.messageSaveButton.Name = "messageSaveButton";
            this.messageSaveButton.Size = new System.Drawing.Size(75, 23);
            this.messageSaveButton.TabIndex = 21;
            this.messageSaveButton.Text = "В файл";
            this.messageSaveButton.UseVisualStyleBackColor = true;
            this.messageSaveButton.MouseLeave += new System.EventHandler(this.messageSaveButton_MouseLeave);
            this.messageSaveButton.Click += new System.EventHandler(this.messageSaveButton_Click);
            this.messageSaveButton.MouseEnter += new System.EventHandler(this.messageSaveButton_MouseEnter);
            // 
            // cryptoTextBox
            // 
            this.cryptoTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.cryptoTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cryptoTextBox.Location = new System.Drawing.Point(12, 38);
            this.cryptoTextBox.Name = "cryptoTextBox";
            this.cryptoTextBox.Size = new System.Drawing.Size(609, 204);
            this.cryptoTextBox.TabIndex = 24;
            this.cryptoTextBox.Text = "";
            this.cryptoTextBox.MouseEnter += new System.EventHandler(this.cryptoTextBox_MouseEnter);
            this.cryptoTextBox.MouseLeave += new System.EventHandler(this.cryptoTextBox_MouseLeave);
            this.cryptoTextBox.TextChanged += new System.EventHandler(this.cryptoTextBox_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoContextItem,
            this.toolStripMenuItem1,
            this.cutContextItem,
            this.copyContextItem,
            this.pasteContextItem,
            this.deleteContextItem,
            this.toolStripMenuItem2,
            this.selectallContextItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 148);
            // 
            // undoContextItem
            // 
            this.undoContextItem.Name = "undoContextItem";
            this.undoContextItem.Size = new System.Drawing.Size(156, 22);
            this.undoContextItem.Text = "Отмена";
            this.undoContextItem.Click += new System.EventHandler(this.undoContextItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 6);
            // 
            // cutContextItem
            // 
            this.cutContextItem.Name = "cutContextItem";
            this.cutContextItem.Size = new System.Drawing.Size(156, 22);
            this.cutContextItem.Text = "Вырезать";
            this.cutContextItem.Click += new System.EventHandler(this.cutContextItem_Click);
            // 
            // copyContextItem
            // 
            this.copyContextItem.Name = "copyContextItem";
            this.copyContextItem.Size = new System.Drawing.Size(156, 22);
            this.copyContextItem.Text = "Копировать";
            this.copyContextItem.Click += new System.EventHandler(this.copyContextItem_Click);
            // 
            // pasteContextItem
            // 
            this.pasteContextItem.Name = "pasteContextItem";
            this.pasteContextItem.Size = new System.Drawing.Size(156, 22);
            this.pasteContextItem.Text = "Вставить";
            this.pasteContextItem.Click += new System.EventHandler(this.pasteContextItem_Click);
            // 
            // deleteContextItem
            // 
            this.deleteContextItem.Name = "deleteContextItem";
            this.deleteContextItem.Size = new System.Drawing.Size(156, 22);
            this.deleteContextItem.Text = "Удалить";
            this.deleteContextItem.Click += new System.EventHandler(this.deleteContextItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 6);
            // 
            // selectallContextItem
            // 
            this.selectallContextItem.Name = "selectallContextItem";
            this.selectallContextItem.Size = new System.Drawing.Size(156, 22);
            this.selectallContextItem.Text = "Выделить всё";
            this.selectallContextItem.Click += new System.EventHandler(this.selectallContextItem_Click);
            // 
            // messageTextBox
            // 
            this.messageTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.messageTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.messageTextBox.Location = new System.Drawing.Point(12, 302);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(609, 204);
            this.messageTextBox.TabIndex = 25;
            this.messageTextBox.Text = "";
            this.messageTextBox.MouseEnter += new System.EventHandler(this.messageTextBox_MouseEnter);
            this.messageTextBox.MouseLeave += new System.EventHandler(this.messageTextBox_MouseLeave);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Текстовые файлы";
            this.openFileDialog1.Filter = "Текстовые файлы (*.txt)|*.txt|Все файлы(*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Текстовые файлы";
            this.saveFileDialog1.Filter = "Текстовые файлы (*.txt)|*.txt|Все файлы(*.*)|*.*";
            // 
            // alphabetSaveButton
            // 
            this.alphabetSaveButton.Location = new System.Drawing.Point(627, 9);
            this.alphabetSaveButton.Name = "alphabetSaveButton";
            this.alphabetSaveButton.Size = new System.Drawing.Size(75, 23);
            this.alphabetSaveButton.TabIndex = 27;
            this.alphabetSaveButton.Text = "В файл";
            this.alphabetSaveButton.UseVisualStyleBackColor = true;
            this.alphabetSaveButton.MouseLeave += new System.EventHandler(this.alphabetSaveButton_MouseLeave);
            this.alphabetSaveButton.Click += new System.EventHandler(this.alphabetSaveButton_Click);
            this.alphabetSaveButton.MouseEnter += new System.EventHandler(this.alphabetSaveButton_MouseEnter);
            // 
            // alphabetLoadButton
            // 
            this.alphabetLoadButton.Location = new System.Drawing.Point(546, 9);
            this.alphabetLoadButton.Name = "alphabetLoadButton";
            this.alphabetLoadButton.Size = new System.Drawing.Size(75, 23);
            this.alphabetLoadButton.TabIndex = 26;
            this.alphabetLoadButton.Text = "Из файла";
            this.alphabetLoadButton.UseVisualStyleBackColor = true;
            this.alphabetLoadButton.MouseLeave += new System.EventHandler(this.alphabetLoadButton_MouseLeave);
            this.alphabetLoadButton.Click += new System.EventHandler(this.alphabetLoadButton_Click);
            this.alphabetLoadButton.MouseEnter += new System.EventHandler(this.alphabetLoadButton_MouseEnter);
            // 
            // alphabetLabel
            // 
            this.alphabetLabel.AutoSize = true;
            this.alphabetLabel.Location = new System.Drawing.Point(408, 14);
            this.alphabetLabel.Name = "alphabetLabel";
            this.alphabetLabel.Size = new System.Drawing.Size(54, 13);
            this.alphabetLabel.TabIndex = 28;
            this.alphabetLabel.Text = "Алфавит:";
            // 
            // alphabetTextBox
            // 
            this.alphabetTextBox.Location = new System.Drawing.Point(627, 38);
            this.alphabetTextBox.Multiline = true;
            this.alphabetTextBox.Name = "alphabetTextBox";
            this.alphabetTextBox.Size = new System.Drawing.Size(75, 442);
            this.alphabetTextBox.TabIndex = 29;
            this.alphabetTextBox.MouseLeave += new System.EventHandler(this.alphabetTextBox_MouseLeave);
            this.alphabetTextBox.MouseEnter += new System.EventHandler(this.alphabetTextBox_MouseEnter);
            this.alphabetTextBox.TextChanged += new System.EventHandler(this.alphabetTextBox_TextChanged);
            // 
            // keyCharUpButton
            // 
            this.keyCharUpButton.Location = new System.Drawing.Point(708, 9);
            this.keyCharUpButton.Name = "keyCharUpButton";
            this.keyCharUpButton.Size = new System.Drawing.Size(75, 23);
            this.keyCharUpButton.TabIndex = 30;
            this.keyCharUpButton.Text = "^";
            this.keyCharUpButton.UseVisualStyleBackColor = true;
            this.keyCharUpButton.MouseLeave += new System.EventHandler(this.keyCharUpButton_MouseLeave);
            this.keyCharUpButton.Click += new System.EventHandler(this.keyCharUpButton_Click);
            this.keyCharUpButton.MouseEnter += new System.EventHandler(this.keyCharUpButton_MouseEnter);
            // 
            // freqTextBox
            // 
            this.freqTextBox.Location = new System.Drawing.Point(708, 38);
            this.freqTextBox.Multiline = true;
            this.freqTextBox.Name = "freqTextBox";
            this.freqTextBox.Size = new System.Drawing.Size(75, 442);
            this.freqTextBox.TabIndex = 31;
            this.freqTextBox.MouseLeave += new System.EventHandler(this.freqTextBox_MouseLeave);
            this.freqTextBox.MouseEnter += new System.EventHandler(this.freqTextBox_MouseEnter);
            // 
            // keyCharDownButton
            // 
            this.keyCharDownButton.Location = new System.Drawing.Point(708, 512);
            this.keyCharDownButton.Name = "keyCharDownButton";
            this.keyCharDownButton.Size = new System.Drawing.Size(75, 20);
            this.keyCharDownButton.TabIndex = 32;
            this.keyCharDownButton.Text = "v";
            this.keyCharDownButton.UseVisualStyleBackColor = true;
            this.keyCharDownButton.MouseLeave += new System.EventHandler(this.keyCharDownButton_MouseLeave);
            this.keyCharDownButton.Click += new System.EventHandler(this.keyCharDownButton_Click);
            this.keyCharDownButton.MouseEnter += new System.EventHandler(this.keyCharDownButton_MouseEnter);
            // 
            // keyLetterUpDown
            // 
            this.keyLetterUpDown.Location = new System.Drawing.Point(627, 512);
            this.keyLetterUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.keyLetterUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.keyLetterUpDown.Name = "keyLetterUpDown";
            this.keyLetterUpDown.Size = new System.Drawing.Size(75, 20);
            this.keyLetterUpDown.TabIndex = 33;
            this.keyLetterUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.keyLetterUpDown.ValueChanged += new System.EventHandler(this.keyLetterUpDown_ValueChanged);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.LargeChange = 27;
            this.vScrollBar1.Location = new System.Drawing.Point(786, 38);
            this.vScrollBar1.Maximum = 26;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(18, 442);
            this.vScrollBar1.TabIndex = 34;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // alphaOpenFileDialog
            // 
            this.alphaOpenFileDialog.FileName = "Файлы алфавита";
            this.alphaOpenFileDialog.Filter = "Файлы алфавита (*.cra)|*.cra|Все файлы(*.*)|*.*";
            // 
            // extraSymbolsButton
            // 
            this.extraSymbolsButton.Location = new System.Drawing.Point(262, 9);
            this.extraSymbolsButton.Name = "extraSymbolsButton";
            this.extraSymbolsButton.Size = new System.Drawing.Size(105, 23);
            this.extraSymbolsButton.TabIndex = 35;
            this.extraSymbolsButton.Text = "Лишние символы";
            this.extraSymbolsButton.UseVisualStyleBackColor = true;
            this.extraSymbolsButton.MouseLeave += new System.EventHandler(this.extraSymbolsButton_MouseLeave);
            this.extraSymbolsButton.Click += new System.EventHandler(this.extraSymbolsButton_Click);
            this.extraSymbolsButton.MouseEnter += new System.EventHandler(this.extraSymbolsButton_MouseEnter);
            // 
            // alphaSaveFileDialog
            // 
            this.alphaSaveFileDialog.FileName = "Файлы алфавита";
            this.alphaSaveFileDialog.Filter = "Файлы алфавита (*.cra)|*.cra|Все файлы(*.*)|*.*";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 541);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(813, 22);
            this.statusStrip1.TabIndex = 36;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // rusButton
            // 
            this.rusButton.Location = new System.Drawing.Point(468, 9);
            this.rusButton.Name = "rusButton";
            this.rusButton.Size = new System.Drawing.Size(33, 23);
            this.rusButton.TabIndex = 37;
            this.rusButton.Text = "rus";
            this.rusButton.UseVisualStyleBackColor = true;
            this.rusButton.MouseLeave += new System.EventHandler(this.rusButton_MouseLeave);
            this.rusButton.Click += new System.EventHandler(this.rusButton_Click);
            this.rusButton.MouseEnter += new System.EventHandler(this.rusButton_MouseEnter);
            // 
            // engButton
            // 
            this.engButton.Location = new System.Drawing.Point(507, 9);
            this.engButton.Name = "engButton";
            this.engButton.Size = new System.Drawing.Size(33, 23);
            this.engButton.TabIndex = 38;
            this.engButton.Text = "eng";
            this.engButton.UseVisualStyleBackColor = true;
            this.engButton.MouseLeave += new System.EventHandler(this.engButton_MouseLeave);
            this.engButton.Click += new System.EventHandler(this.engButton_Click);
            this.engButton.MouseEnter += new System.EventHandler(this.engButton_MouseEnter);
            // 
            // autoFreqTableBuild
            // 
            this.autoFreqTableBuild.AutoSize = true;
            this.autoFreqTableBuild.Location = new System.Drawing.Point(34, 250);
            this.autoFreqTableBuild.Name = "autoFreqTableBuild";
            this.autoFreqTableBuild.Size = new System.Drawing.Size(98, 17);
            this.autoFreqTableBuild.TabIndex = 39;
            this.autoFreqTableBuild.Text = "авто пересчёт";
            this.autoFreqTableBuild.UseVisualStyleBackColor = true;
            this.autoFreqTableBuild.MouseLeave += new System.EventHandler(this.autoFreqTableBuild_MouseLeave);
            this.autoFreqTableBuild.MouseEnter += new System.EventHandler(this.autoFreqTableBuild_MouseEnter);
            // 
            // buildFreqTableButton
            // 
            this.buildFreqTableButton.Location = new System.Drawing.Point(13, 250);
            this.buildFreqTableButton.Name = "buildFreqTableButton";
            this.buildFreqTableButton.Size = new System.Drawing.Size(16, 15);
            this.buildFreqTableButton.TabIndex = 40;
            this.buildFreqTableButton.UseVisualStyleBackColor = true;
            this.buildFreqTableButton.MouseLeave += new System.EventHandler(this.buildFreqTableButton_MouseLeave);
            this.buildFreqTableButton.Click += new System.EventHandler(this.buildFreqTableButton_Click);
            this.buildFreqTableButton.MouseEnter += new System.EventHandler(this.buildFreqTableButton_MouseEnter);
            // 
            // departLabel
            // 
            this.departLabel.AutoSize = true;
            this.departLabel.Location = new System.Drawing.Point(627, 489);
            this.departLabel.Name = "departLabel";
            this.departLabel.Size = new System.Drawing.Size(69, 13);
            this.departLabel.TabIndex = 41;
            this.departLabel.Text = "отклонение:";
            // 
            // departTextBox
            // 
            this.departTextBox.Location = new System.Drawing.Point(708, 486);
            this.departTextBox.Name = "departTextBox";
            this.departTextBox.Size = new System.Drawing.Size(75, 20);
            this.departTextBox.TabIndex = 42;
            this.departTextBox.MouseLeave += new System.EventHandler(this.departTextBox_MouseLeave);
            this.departTextBox.MouseEnter += new System.EventHandler(this.departTextBox_MouseEnter);
            this.departTextBox.TextChanged += new System.EventHandler(this.departTextBox_TextChanged);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(413, 512);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(101, 20);
            this.clearButton.TabIndex = 43;
            this.clearButton.Text = "Очистить";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.MouseLeave += new System.EventHandler(this.clearButton_MouseLeave);
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            this.clearButton.MouseEnter += new System.EventHandler(this.clearButton_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(813, 563);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.departTextBox);
            this.Controls.Add(this.departLabel);
            this.Controls.Add(this.buildFreqTableButton);
            this.Controls.Add(this.autoFreqTableBuild);
            this.Controls.Add(this.engButton);
            this.Controls.Add(this.rusButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.extraSymbolsButton);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.keyCharDownButton);
            this.Controls.Add(this.keyLetterUpDown);
            this.Controls.Add(this.freqTextBox);
            this.Controls.Add(this.keyCharUpButton);
            this.Controls.Add(this.alphabetTextBox);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.alphabetLabel);
            this.Controls.Add(this.alphabetSaveButton);
            this.Controls.Add(this.cryptoTextBox);
            this.Controls.Add(this.alphabetLoadButton);
            this.Controls.Add(this.messageSaveButton);
            this.Controls.Add(this.cryptoSaveButton);
            this.Controls.Add(this.messageLoadButton);
            this.Controls.Add(this.cryptoLoadButton);
            this.Controls.Add(this.getKeyButton);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.breakButton);
            this.Controls.Add(this.decryptButton);
            this.Controls.Add(this.lengthStepButton);
            this.Controls.Add(this.encryptButton);
            this.Controls.Add(this.findLengthButton);
            this.Controls.Add(this.fridmanRadioButton);
            this.Controls.Add(this.kaziskiRadioButton);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.keyLengthTextBox);
            this.Controls.Add(this.keyLengthLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.cryptoLabel);
            this.Name = "Form1";
            this.Text = "Form1";
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.keyLetterUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
