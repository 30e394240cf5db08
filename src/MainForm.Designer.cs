namespace Microsoft.Samples.SerialTest {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO.Ports;

    partial class MainForm {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Label label_calibracao_IA, label_calibracao_IB, label_Calibracao_IC, label_calibracao_IG;
            this.components = new System.ComponentModel.Container();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.button_sair = new Button();
            this.textBox_mensagens = new TextBox();
            this.timer_piscar = new Timer(this.components);
            this.maskedTextBox_endereco_rede = new MaskedTextBox();
            this.comboBox_seleciona_com = new ComboBox();
            this.toolTip1 = new ToolTip(this.components);
            this.button_rx = new Button();
            this.label_RX = new Label();
            this.label_TX = new Label();
            this.button_tx = new Button();
            this.maskedTextBox_tempo_retransmissao = new MaskedTextBox();
            this.maskedTextBox_tentativas = new MaskedTextBox();
            this.checkBox_NA3 = new CheckBox();
            this.button_saida_NA1 = new Button();
            this.button_saida_NA2 = new Button();
            this.button_coil_entrada_XB1 = new Button();
            this.button_coil_entrada_XB2 = new Button();
            this.button_coil_entrada_XB3 = new Button();
            this.button_saida_disparo = new Button();
            this.button_saida_NA3 = new Button();
            this.button_SearchCOM = new Button();
            this.comboBox_stopbit_comp = new ComboBox();
            this.maskedTextBox_endereco_computador = new MaskedTextBox();
            this.comboBox_seleciona_BPS_computador = new ComboBox();
            this.button_saida_NA4 = new Button();
            this.checkBox_NA4 = new CheckBox();
            this.carregar_config_icone = new Button();
            this.ler_config_icone = new Button();
            this.button_gravar_arquivo_icone = new Button();
            this.button_ler_arquivo_icone = new Button();            
            this.comboBox_Paridade_Comp = new ComboBox();
            this.comboBox_hbl = new ComboBox();
            this.comboBox_StopBit = new ComboBox();
            this.comboBox_BPS = new ComboBox();
            this.button_rearme_max_min = new Button();
            this.button_reset_bandeirolas = new Button();
            this.checkBox_ciclico = new CheckBox();
            this.timer_watch_dog = new Timer(this.components);
            this.tabControl = new TabControl();
            this.tabPage_termo = new TabPage();
            this.textBox_termo_versao_rele = new TextBox();
            this.textBox_termo_versao_app = new TextBox();            
            this.pictureBox_LOGO_CALVANO = new PictureBox();           
            this.button_nao_aceita_termo = new Button();            
            this.textBox_termo_Termo = new TextBox();            
            this.button_aceita_termo = new Button();            
            this.textBox_termo_Copyright = new TextBox();            
            this.textBox_termo_vazio = new TextBox();            
            this.textBox_termo_aparelho = new TextBox();            
            this.textBox_termo_CALVANO = new TextBox();            
            this.richTextBox_termo_texto = new RichTextBox();            
            panel_termo = new Panel();
            this.tabPage_configuracoes = new TabPage();
            groupBox_61 = new GroupBox();
            label_LONG_61_AMPER = new Label();
            label_61_xISF = new Label();
            label_LONG_61_xISF = new Label();
            label_LONG_61 = new Label();
            maskedTextBox_61 = new MaskedTextBox();
            label_Prog_Hbl = new Label();
            checkBox_Prog_Hbl = new CheckBox();
            this.groupBox_GROUND = new GroupBox();
            label_GROUND_I_AMPER = new Label();
            label_IP_DEF_N_xISG = new Label();
            label_GROUND_xISG = new Label();            
            label_GROUND_I = new Label();
            maskedTextBox_T_DEF_N = new MaskedTextBox();            
            maskedTextBox_IP_DEF_N = new MaskedTextBox();            
            label_GROUND_Delay = new Label();            
            label_GROUND_Delay_SEGUNDOS = new Label();            
            this.groupBox_RTC = new GroupBox();
            maskedTextBox_RTC_GS = new MaskedTextBox();            
            label_ISG = new Label();            
            label_ISF = new Label();            
            maskedTextBox_RTC_RELE = new MaskedTextBox();            
            this.groupBox_SHORT = new GroupBox();
            label_SHORT_I_AMPER = new Label();
            label_IP_DEF_F_xISF = new Label();
            label_SHORT_xISF = new Label();
            label_SHORT_I = new Label();
            maskedTextBox_T_DEF_F = new MaskedTextBox();            
            label_SHORT_Delay_SEGUNDOS = new Label();            
            maskedTextBox_IP_DEF_F = new MaskedTextBox();            
            label_SHORT_Delay = new Label();
            this.groupBox_LONG = new GroupBox();
            label_LONG_I_AMPER = new Label();
            label_IP_F_xISF = new Label();
            label_LONG_xISF = new Label();
            label_LONG_I = new Label();
            maskedTextBox_IP_F = new MaskedTextBox();            
            comboBox_CURVA_F = new ComboBox();            
            label_LONG_Slope = new Label();            
            label_LONG_Delay = new Label();            
            maskedTextBox_DT_F = new MaskedTextBox();            
            label_LONG_Delay_SEGUNDOS = new Label();            
            this.groupBox_INST = new GroupBox();
            label_INST_I_AMPER = new Label();
            label_I_INST_F_xISF = new Label();
            label_INST_xISF = new Label();            
            maskedTextBox_I_INST_F = new MaskedTextBox();            
            label_INST_I = new Label();
            this.panel_configuracoes = new Panel();            
            this.groupBox_calibracao = new GroupBox();
            button_gravar_calibracao = new Button();
            maskedTextBox_Calibracao_IG = new MaskedTextBox();            
            maskedTextBox_Calibracao_IC = new MaskedTextBox();            
            maskedTextBox_Calibracao_IB = new MaskedTextBox();            
            maskedTextBox_Calibracao_IA = new MaskedTextBox();            
            label_calibracao_IA = new Label();            
            label_calibracao_IB = new Label();            
            label_Calibracao_IC = new Label();            
            label_calibracao_IG = new Label();            
            this.tabPage_comunicacao = new TabPage();            
            groupBox_Serial_PC = new GroupBox();
            label_SERIAL_PARIDADE_PC = new Label();
            label_SERIAL_STOPBIT_PC = new Label();
            label_SERIAL_BPS_PC = new Label();
            label_SERIAL_END_PC = new Label();
            label_SERIAL_COM_PC = new Label();
            label_SERIAL_TENTATIVAS_PC = new Label();
            label_SERIAL_TEMPO_PC = new Label();
            groupBox_Serial_RELE = new GroupBox();
            label_SERIAL_HBL_RELE = new Label();
            label_SERIAL_BPS_RELE = new Label();
            label_SERIAL_END_RELE = new Label();
            label_SERIAL_STOPBIT_RELE = new Label();
            panel_comunicacao = new Panel();
            this.tabPage_medicoes = new TabPage();
            groupBox_rearme_reset = new GroupBox();
            label_Rearme_max_min = new Label();
            label_Reset_bandeirolas = new Label();
            groupBox_comando_remoto_rele = new GroupBox();
            groupBox_saidas_rele = new GroupBox();
            label_saida_NA4 = new Label();            
            label_saida_NA3 = new Label();            
            label_saida_Disparo = new Label();            
            label_saida_NA2 = new Label();            
            label_saida_NA1 = new Label();            
            groupBox_entradas_logicas = new GroupBox();
            label_Entrada_XB1 = new Label();
            label_Entrada_XB2 = new Label();
            label_Entrada_XB3 = new Label();            
            textBox_Modelo = new TextBox();
            groupBox_TRIP = new GroupBox();
            button_coil_TRIP_61 = new Button();
            label_medicoes_TRIP_SHORT = new Label();
            label_medicoes_TRIP_61 = new Label();
            panel_TRIP_y = new Panel();
            button_coil_TRIP_INST_IB = new Button();
            button_coil_TRIP_SHORT_IG = new Button();
            button_coil_TRIP_SHORT_IA = new Button();
            panel_TRIP_x = new Panel();
            button_coil_TRIP_SHORT_IB = new Button();
            button_coil_TRIP_INST_IA = new Button();
            button_coil_TRIP_INST_IC = new Button();
            button_coil_TRIP_SHORT_IC = new Button();
            label_medicoes_TRIP_LONG = new Label();
            label_medicoes_TRIP_INST = new Label();
            label_medicoes_TRIP = new Label();
            label_medicoes_TRIP_A = new Label();
            button_coil_TRIP_LONG_IA = new Button();
            label_medicoes_TRIP_C = new Label();
            button_coil_TRIP_LONG_IB = new Button();            
            label_medicoes_TRIP_B = new Label();            
            label_medicoes_TRIP_G = new Label();            
            button_coil_TRIP_LONG_IC = new Button();            
            this.button_ler_medidas_sinalizacoes_6104_7104 = new Button();            
            label_medicoes_modelo = new Label();            
            label_medicoes_versao = new Label();            
            textBox_reg137_versao = new TextBox();            
            textBox_reg136_tipo = new TextBox();            
            label_medicoes_Identificador = new Label();
            this.groupBox_correntes = new GroupBox();
            textBox_leitura_IA = new TextBox();            
            textBox_leitura_IB = new TextBox();            
            textBox_leitura_IC = new TextBox();            
            textBox_leitura_IG = new TextBox();            
            label_Correntes_IA = new Label();            
            label_Correntes_IB = new Label();            
            label_Correntes_IC = new Label();            
            label_Correntes_IG = new Label();            
            this.groupBox_maximas_correntes = new GroupBox();
            label_Max_Correntes_IB = new Label();
            label_Max_Correntes_IG = new Label();
            textBox_leitura_max_IA = new TextBox();            
            textBox_leitura_max_IB = new TextBox();            
            textBox_leitura_max_IC = new TextBox();            
            textBox_leitura_max_IG = new TextBox();            
            label_Max_Correntes_IA = new Label();            
            label_Max_Correntes_IC = new Label();            
            panel_medicoes = new Panel();
            this.label_tentativas_tela = new Label();
            this.label_tentativas = new Label();
            this.labelReconectando = new Label();
            this.label_reconectando = new Label();
            this.tabControl.SuspendLayout();
            this.tabPage_termo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LOGO_CALVANO)).BeginInit();
            this.tabPage_configuracoes.SuspendLayout();
            this.groupBox_61.SuspendLayout();
            this.groupBox_GROUND.SuspendLayout();
            this.groupBox_RTC.SuspendLayout();
            this.groupBox_SHORT.SuspendLayout();
            this.groupBox_LONG.SuspendLayout();
            this.groupBox_INST.SuspendLayout();
            this.panel_configuracoes.SuspendLayout();
            this.groupBox_calibracao.SuspendLayout();            
            this.tabPage_comunicacao.SuspendLayout();
            groupBox_Serial_PC.SuspendLayout();
            groupBox_Serial_RELE.SuspendLayout();
            this.tabPage_medicoes.SuspendLayout();
            groupBox_rearme_reset.SuspendLayout();
            groupBox_comando_remoto_rele.SuspendLayout();
            groupBox_saidas_rele.SuspendLayout();
            groupBox_entradas_logicas.SuspendLayout();
            groupBox_TRIP.SuspendLayout();
            groupBox_correntes.SuspendLayout();
            groupBox_maximas_correntes.SuspendLayout();
            this.SuspendLayout();

            // label_calibracao_IA
            label_calibracao_IA.AutoSize = true;
            label_calibracao_IA.Location = new Point(6, 29);
            label_calibracao_IA.Name = "label_calibracao_IA";
            label_calibracao_IA.Size = new Size(22, 18);
            label_calibracao_IA.TabIndex = 0;
            label_calibracao_IA.Text = "IA";
            // 
            // label_calibracao_IB
            // 
            label_calibracao_IB.AutoSize = true;
            label_calibracao_IB.Location = new Point(6, 59);
            label_calibracao_IB.Name = "label_calibracao_IB";
            label_calibracao_IB.Size = new Size(23, 18);
            label_calibracao_IB.TabIndex = 1;
            label_calibracao_IB.Text = "IB";
            // 
            // label_Calibracao_IC
            // 
            label_Calibracao_IC.AutoSize = true;
            label_Calibracao_IC.Location = new Point(5, 89);
            label_Calibracao_IC.Name = "label_Calibracao_IC";
            label_Calibracao_IC.Size = new Size(24, 18);
            label_Calibracao_IC.TabIndex = 2;
            label_Calibracao_IC.Text = "IC";
            // 
            // label_calibracao_IG
            // 
            label_calibracao_IG.AutoSize = true;
            label_calibracao_IG.Location = new Point(5, 119);
            label_calibracao_IG.Name = "label_calibracao_IG";
            label_calibracao_IG.Size = new Size(25, 18);
            label_calibracao_IG.TabIndex = 3;
            label_calibracao_IG.Text = "IG";
            // 
            // timerMain
            // 
            this.timerMain.Interval = 150;
            this.timerMain.Tick += new EventHandler(this.timerMain_Tick);
            // 
            // button_sair
            // 
            this.button_sair.Location = new Point(922, 13);
            this.button_sair.Name = "button_sair";
            this.button_sair.Size = new Size(57, 44);
            this.button_sair.TabIndex = 4;
            this.button_sair.Text = "Sair";
            this.button_sair.Click += new System.EventHandler(this.button_sair_Click);
            // 
            // textBox_mensagens
            // 
            this.textBox_mensagens.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_mensagens.Location = new System.Drawing.Point(0, 671);
            this.textBox_mensagens.Name = "textBox_mensagens";
            this.textBox_mensagens.Size = new System.Drawing.Size(942, 26);
            this.textBox_mensagens.TabIndex = 102;
            this.textBox_mensagens.Text = "AGUARDANDO TERMO DE RESPONSABILIDADE";
            this.textBox_mensagens.TextChanged += new System.EventHandler(this.textBox_mensagens_TextChanged);
            // 
            // timer_piscar
            // 
            this.timer_piscar.Enabled = true;
            this.timer_piscar.Interval = 500;
            this.timer_piscar.Tick += new System.EventHandler(this.timer_piscar_Tick);
            // 
            // maskedTextBox_endereco_rede
            // 
            this.maskedTextBox_endereco_rede.AccessibleDescription = "";
            this.maskedTextBox_endereco_rede.Enabled = false;
            this.maskedTextBox_endereco_rede.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_endereco_rede.Location = new System.Drawing.Point(78, 47);
            this.maskedTextBox_endereco_rede.Name = "maskedTextBox_endereco_rede";
            this.maskedTextBox_endereco_rede.Size = new System.Drawing.Size(168, 22);
            this.maskedTextBox_endereco_rede.TabIndex = 112;
            this.toolTip1.SetToolTip(this.maskedTextBox_endereco_rede, "Endereço de rede correspondente ao relé, faixa = 1 a 247");
            this.maskedTextBox_endereco_rede.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_endereco_rede_TypeValidationCompleted);
            this.maskedTextBox_endereco_rede.KeyPress += new KeyPressEventHandler(this.maskedTextBox_endereco_rede_KeyPress);
            // 
            // comboBox_seleciona_com
            // 
            this.comboBox_seleciona_com.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));       
            this.comboBox_seleciona_com.FormattingEnabled = true;
            this.comboBox_seleciona_com.IntegralHeight = false;
            this.comboBox_seleciona_com.ItemHeight = 16;            
            this.comboBox_seleciona_com.Location = new System.Drawing.Point(92, 19);
            this.comboBox_seleciona_com.Name = "comboBox_seleciona_com";
            this.comboBox_seleciona_com.Size = new System.Drawing.Size(145, 24);
            this.comboBox_seleciona_com.TabIndex = 111;
            this.toolTip1.SetToolTip(this.comboBox_seleciona_com, "Seleciona a serial COM conectada ao relé");
            this.comboBox_seleciona_com.SelectedIndexChanged += new System.EventHandler(this.comboBox_seleciona_com_SelectedIndexChanged);
            this.comboBox_seleciona_com.KeyPress += new KeyPressEventHandler(this.comboBox_seleciona_com_KeyPress);
            //
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.StripAmpersands = true;
            this.toolTip1.Tag = "";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // button_rx
            // 
            this.button_rx.Image = ((System.Drawing.Image)(resources.GetObject("button_rx.Image")));
            this.button_rx.Location = new Point(889, 702);
            this.button_rx.Name = "button_rx";
            this.button_rx.Size = new Size(15, 16);
            this.button_rx.TabIndex = 590;
            this.button_rx.UseVisualStyleBackColor = true;            
            // 
            // label_RX
            // 
            this.label_RX.AutoSize = true;
            this.label_RX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RX.Location = new Point(857, 700);            
            this.label_RX.Name = "label_RX";
            this.label_RX.Size = new Size(31, 18);            
            this.label_RX.TabIndex = 592;
            this.label_RX.Text = "RX";
            // 
            // label_TX
            // 
            this.label_TX.AutoSize = true;
            this.label_TX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TX.Location = new Point(790, 700);            
            this.label_TX.Name = "label_TX";
            this.label_TX.Size = new Size(29, 18);            
            this.label_TX.TabIndex = 591;
            this.label_TX.Text = "TX";
            // 
            // button_tx
            // 
            this.button_tx.Image = ((System.Drawing.Image)(resources.GetObject("button_tx.Image")));
            this.button_tx.Location = new Point(819, 702);
            this.button_tx.Name = "button_tx";
            this.button_tx.Size = new Size(15, 16);            
            this.button_tx.TabIndex = 589;
            this.button_tx.UseVisualStyleBackColor = true;            
            //
            // maskedTextBox_tempo_retransmissao
            //
            this.maskedTextBox_tempo_retransmissao.AccessibleDescription = "";
            this.maskedTextBox_tempo_retransmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_tempo_retransmissao.Location = new System.Drawing.Point(92, 163);
            this.maskedTextBox_tempo_retransmissao.Name = "maskedTextBox_tempo_retransmissao";
            this.maskedTextBox_tempo_retransmissao.Size = new System.Drawing.Size(145, 22);
            this.maskedTextBox_tempo_retransmissao.TabIndex = 432;
            this.toolTip1.SetToolTip(this.maskedTextBox_tempo_retransmissao, "Define o tempo de retransmissão, faixa = 500 a 30000 mS");
            this.maskedTextBox_tempo_retransmissao.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_tempo_retransmissao_TypeValidationCompleted);
            this.maskedTextBox_tempo_retransmissao.KeyPress += new KeyPressEventHandler(this.maskedTextBox_tempo_retransmissao_KeyPress);
            // 
            // maskedTextBox_tentativas
            // 
            this.maskedTextBox_tentativas.AccessibleDescription = "";
            this.maskedTextBox_tentativas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_tentativas.Location = new System.Drawing.Point(92, 191);
            this.maskedTextBox_tentativas.Name = "maskedTextBox_tentativas";
            this.maskedTextBox_tentativas.Size = new System.Drawing.Size(145, 22);
            this.maskedTextBox_tentativas.TabIndex = 436;
            this.toolTip1.SetToolTip(this.maskedTextBox_tentativas, "Quantidade de tentativas de reconectar.\r\nfaixa = 3 a 120");
            this.maskedTextBox_tentativas.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_tentativas_TypeValidationCompleted);
            this.maskedTextBox_tentativas.KeyPress += new KeyPressEventHandler(this.maskedTextBox_tentativas_KeyPress);
            // 
            // checkBox_NA3
            // 
            this.checkBox_NA3.AutoSize = true;
            this.checkBox_NA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_NA3.Location = new System.Drawing.Point(18, 92);
            this.checkBox_NA3.Name = "checkBox_NA3";
            this.checkBox_NA3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_NA3.TabIndex = 362;
            this.toolTip1.SetToolTip(this.checkBox_NA3, "Ativa/Desativa saída NA3");
            this.checkBox_NA3.UseVisualStyleBackColor = true;
            this.checkBox_NA3.Click += new System.EventHandler(this.checkBox_NA3_Click);           
            // 
            // button_saida_NA1
            //             
            this.button_saida_NA1.Location = new System.Drawing.Point(6, 48);
            this.button_saida_NA1.Name = "button_saida_NA1";
            this.button_saida_NA1.Size = new System.Drawing.Size(15, 15);
            this.button_saida_NA1.TabIndex = 386;
            this.toolTip1.SetToolTip(this.button_saida_NA1, "Atuação de TRIP ( saída NA1)");
            this.button_saida_NA1.UseVisualStyleBackColor = true;            
            // 
            // button_saida_NA2
            //             
            this.button_saida_NA2.Location = new System.Drawing.Point(6, 70);
            this.button_saida_NA2.Name = "button_saida_NA2";
            this.button_saida_NA2.Size = new System.Drawing.Size(15, 15);
            this.button_saida_NA2.TabIndex = 388;
            this.toolTip1.SetToolTip(this.button_saida_NA2, "Partida de Proteção Temporizada");
            this.button_saida_NA2.UseVisualStyleBackColor = true;            
            // 
            // button_coil_entrada_XB1
            //             
            this.button_coil_entrada_XB1.Location = new System.Drawing.Point(6, 23);
            this.button_coil_entrada_XB1.Name = "button_coil_entrada_XB1";
            this.button_coil_entrada_XB1.Size = new System.Drawing.Size(15, 16);
            this.button_coil_entrada_XB1.TabIndex = 400;
            this.toolTip1.SetToolTip(this.button_coil_entrada_XB1, "Estado da XB1");
            this.button_coil_entrada_XB1.UseVisualStyleBackColor = true;            
            // 
            // button_coil_entrada_XB2
            //             
            this.button_coil_entrada_XB2.Location = new System.Drawing.Point(6, 43);
            this.button_coil_entrada_XB2.Name = "button_coil_entrada_XB2";
            this.button_coil_entrada_XB2.Size = new System.Drawing.Size(15, 16);
            this.button_coil_entrada_XB2.TabIndex = 392;
            this.toolTip1.SetToolTip(this.button_coil_entrada_XB2, "Estado da XB2");
            this.button_coil_entrada_XB2.UseVisualStyleBackColor = true;            
            // 
            // button_coil_entrada_XB3
            //             
            this.button_coil_entrada_XB3.Location = new System.Drawing.Point(6, 63);
            this.button_coil_entrada_XB3.Name = "button_coil_entrada_XB3";
            this.button_coil_entrada_XB3.Size = new System.Drawing.Size(15, 16);
            this.button_coil_entrada_XB3.TabIndex = 393;
            this.toolTip1.SetToolTip(this.button_coil_entrada_XB3, "Estado da XB3");
            this.button_coil_entrada_XB3.UseVisualStyleBackColor = true;            
            //
            // button_saida_disparo
            //
            this.button_saida_disparo.Location = new System.Drawing.Point(6, 26);
            this.button_saida_disparo.Name = "button_saida_disparo";
            this.button_saida_disparo.Size = new System.Drawing.Size(15, 15);
            this.button_saida_disparo.TabIndex = 396;
            this.toolTip1.SetToolTip(this.button_saida_disparo, "Atuação de TRIP (saída DISPARO)");
            this.button_saida_disparo.UseVisualStyleBackColor = true;
            // 
            // button_saida_NA3
            // 
            this.button_saida_NA3.Location = new System.Drawing.Point(6, 92);
            this.button_saida_NA3.Name = "button_saida_NA3";
            this.button_saida_NA3.Size = new System.Drawing.Size(15, 15);
            this.button_saida_NA3.TabIndex = 400;
            this.toolTip1.SetToolTip(this.button_saida_NA3, "NA3");
            this.button_saida_NA3.UseVisualStyleBackColor = true;
            // 
            // button_SearchCOM
            // 
            this.button_SearchCOM.Location = new System.Drawing.Point(246, 20);
            this.button_SearchCOM.Name = "button_SearchCOM";
            this.button_SearchCOM.Size = new System.Drawing.Size(49, 23);
            this.button_SearchCOM.TabIndex = 498;
            this.button_SearchCOM.Text = "COM?";
            this.toolTip1.SetToolTip(this.button_SearchCOM, "Localizar os canais seriais disponíveis");
            this.button_SearchCOM.UseVisualStyleBackColor = true;
            this.button_SearchCOM.Click += new System.EventHandler(this.button_SearchCOM_Click);
            // 
            // comboBox_stopbit_comp
            //             
            this.comboBox_stopbit_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_stopbit_comp.FormattingEnabled = true;
            this.comboBox_stopbit_comp.Items.AddRange(new object[] {
            "1 - 1 stop bit",
            "2 - 2 stop bits"});
            this.comboBox_stopbit_comp.Location = new System.Drawing.Point(92, 104);
            this.comboBox_stopbit_comp.Name = "comboBox_stopbit_comp";
            this.comboBox_stopbit_comp.Size = new System.Drawing.Size(145, 24);
            this.comboBox_stopbit_comp.TabIndex = 493;
            this.toolTip1.SetToolTip(this.comboBox_stopbit_comp, "Quantidade de stop bits");
            this.comboBox_stopbit_comp.SelectedIndexChanged += new System.EventHandler(this.comboBox_stopbit_comp_SelectedIndexChanged);
            this.comboBox_stopbit_comp.KeyPress += new KeyPressEventHandler(this.comboBox_stopbit_comp_KeyPress);
            // 
            // maskedTextBox_endereco_computador
            // 
            this.maskedTextBox_endereco_computador.AccessibleDescription = "";
            this.maskedTextBox_endereco_computador.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_endereco_computador.Location = new System.Drawing.Point(92, 48);
            this.maskedTextBox_endereco_computador.Name = "maskedTextBox_endereco_computador";
            this.maskedTextBox_endereco_computador.Size = new System.Drawing.Size(145, 22);
            this.maskedTextBox_endereco_computador.TabIndex = 112;
            this.toolTip1.SetToolTip(this.maskedTextBox_endereco_computador, "Endereço de rede correspondente ao relé, faixa = 1 a 247");
            this.maskedTextBox_endereco_computador.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_endereco_computador_TypeValidationCompleted);
            this.maskedTextBox_endereco_computador.KeyPress += new KeyPressEventHandler(this.maskedTextBox_endereco_computador_KeyPress);
            //
            // comboBox_seleciona_BPS_computador
            //            
            this.comboBox_seleciona_BPS_computador.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.comboBox_seleciona_BPS_computador.FormattingEnabled = true;
            this.comboBox_seleciona_BPS_computador.Items.AddRange(new object[] {
            "  4.8 (  4800 bps)",
            "  9.6 (  9600 bps)",   
            "14.4 (14400 bps)",
            "19.2 (19200 bps)",           
            "28.8 (28800 bps)",     
            "38.4 (38400 bps)"});            
            this.comboBox_seleciona_BPS_computador.Location = new System.Drawing.Point(92, 75);
            this.comboBox_seleciona_BPS_computador.Name = "comboBox_seleciona_BPS_computador";
            this.comboBox_seleciona_BPS_computador.Size = new System.Drawing.Size(145, 24);
            this.comboBox_seleciona_BPS_computador.TabIndex = 488;
            this.toolTip1.SetToolTip(this.comboBox_seleciona_BPS_computador, "Velocidade de comunicação em Bits por Segundo.");
            this.comboBox_seleciona_BPS_computador.SelectedIndexChanged += new System.EventHandler(this.comboBox_seleciona_BPS_computador_SelectedIndexChanged);
            this.comboBox_seleciona_BPS_computador.KeyPress += new KeyPressEventHandler(this.comboBox_seleciona_BPS_computador_KeyPress);            
            //
            // button_saida_NA4
            //
            this.button_saida_NA4.Location = new System.Drawing.Point(6, 114);
            this.button_saida_NA4.Name = "button_saida_NA4";
            this.button_saida_NA4.Size = new System.Drawing.Size(15, 15);
            this.button_saida_NA4.TabIndex = 402;
            this.toolTip1.SetToolTip(this.button_saida_NA4, "NA4");
            this.button_saida_NA4.UseVisualStyleBackColor = true;
            // 
            // checkBox_NA4 
            // 
            this.checkBox_NA4.AutoSize = true;
            this.checkBox_NA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_NA4.Location = new System.Drawing.Point(18, 114);
            this.checkBox_NA4.Name = "checkBox_NA4";            
            this.checkBox_NA4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_NA4.TabIndex = 1662;
            this.toolTip1.SetToolTip(this.checkBox_NA4, "Ativa/Desativa saída NA4");
            this.checkBox_NA4.UseVisualStyleBackColor = true; 
            this.checkBox_NA4.Click += new System.EventHandler(this.checkBox_NA4_Click);
            // 
            // carregar_config_icone
            //
            this.carregar_config_icone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("carregar_config_icone.BackgroundImage")));
            this.carregar_config_icone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;            
            this.carregar_config_icone.Location = new System.Drawing.Point(764, 6);
            this.carregar_config_icone.Name = "carregar_config_icone";
            this.carregar_config_icone.Size = new System.Drawing.Size(60, 73);
            this.carregar_config_icone.TabIndex = 423;
            this.toolTip1.SetToolTip(this.carregar_config_icone, "Carregar a configuração no relé");
            this.carregar_config_icone.UseVisualStyleBackColor = true;
            this.carregar_config_icone.Click += new System.EventHandler(this.carregar_config_icone_Click);
            // 
            // ler_config_icone
            //
            this.ler_config_icone.BackgroundImage =  SerialmURP_CP.Properties.Resources.mURP1501_leitura;
            this.ler_config_icone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;         
            this.ler_config_icone.Location = new System.Drawing.Point(32, 6);
            this.ler_config_icone.Name = "ler_config_icone";
            this.ler_config_icone.Size = new System.Drawing.Size(60, 73);
            this.ler_config_icone.TabIndex = 422;
            this.toolTip1.SetToolTip(this.ler_config_icone, "Ler a configuração do relé");
            this.ler_config_icone.UseVisualStyleBackColor = true;
            this.ler_config_icone.Click += new System.EventHandler(this.ler_config_icone_click);
            // 
            // button_gravar_arquivo_icone
            //             
            this.button_gravar_arquivo_icone.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_gravar_arquivo_icone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_gravar_arquivo_icone.BackgroundImage")));
            this.button_gravar_arquivo_icone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_gravar_arquivo_icone.Location = new System.Drawing.Point(830, 21);
            this.button_gravar_arquivo_icone.Name = "button_gravar_arquivo_icone";
            this.button_gravar_arquivo_icone.Size = new System.Drawing.Size(45, 43);
            this.button_gravar_arquivo_icone.TabIndex = 421;
            this.toolTip1.SetToolTip(this.button_gravar_arquivo_icone, "Gravar arquivo de configuração");
            this.button_gravar_arquivo_icone.UseVisualStyleBackColor = false;
            this.button_gravar_arquivo_icone.Click += new System.EventHandler(this.button_gravar_arquivo_config_icone_Click);
            // 
            // button_ler_arquivo_icone
            //             
            this.button_ler_arquivo_icone.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_ler_arquivo_icone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_ler_arquivo_icone.BackgroundImage")));
            this.button_ler_arquivo_icone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_ler_arquivo_icone.Location = new System.Drawing.Point(98, 21);
            this.button_ler_arquivo_icone.Name = "button_ler_arquivo_icone";
            this.button_ler_arquivo_icone.Size = new System.Drawing.Size(45, 43);
            this.button_ler_arquivo_icone.TabIndex = 420;
            this.toolTip1.SetToolTip(this.button_ler_arquivo_icone, "Ler arquivo de configuração");
            this.button_ler_arquivo_icone.UseVisualStyleBackColor = false;
            this.button_ler_arquivo_icone.Click += new System.EventHandler(this.button_ler_arquivo_config_icone_Click);    
            // 
            // comboBox_Paridade_Comp
            // 
            this.comboBox_Paridade_Comp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Paridade_Comp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Paridade_Comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Paridade_Comp.FormattingEnabled = true;
            this.comboBox_Paridade_Comp.Items.AddRange(new object[] {
            "0-sem paridade",
            "1-paridade impar",
            "2-paridade par"});
            this.comboBox_Paridade_Comp.Location = new System.Drawing.Point(92, 134);
            this.comboBox_Paridade_Comp.Name = "comboBox_Paridade_Comp";
            this.comboBox_Paridade_Comp.Size = new System.Drawing.Size(145, 24);           
            this.comboBox_Paridade_Comp.TabIndex = 505;
            this.toolTip1.SetToolTip(this.comboBox_Paridade_Comp, "Bit de Paridade");
            this.comboBox_Paridade_Comp.SelectedIndexChanged += new System.EventHandler(this.comboBox_Paridade_Comp_SelectedIndexChanged);
            this.comboBox_Paridade_Comp.KeyPress += new KeyPressEventHandler(this.comboBox_Paridade_Comp_KeyPress);
            // 
            // comboBox_hbl
            // 
            this.comboBox_hbl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_hbl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_hbl.Enabled = false;
            this.comboBox_hbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_hbl.FormattingEnabled = true;
            this.comboBox_hbl.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBox_hbl.Location = new System.Drawing.Point(78, 164);
            this.comboBox_hbl.Name = "comboBox_hbl";
            this.comboBox_hbl.Size = new System.Drawing.Size(168, 24);
            this.comboBox_hbl.TabIndex = 503;
            this.toolTip1.SetToolTip(this.comboBox_hbl, "Parametrização através Serial.");
            this.comboBox_hbl.SelectedIndexChanged += new System.EventHandler(this.comboBox_hbl_SelectedIndexChanged);
            this.comboBox_hbl.KeyPress += new KeyPressEventHandler(this.comboBox_hbl_KeyPress);
            // 
            // comboBox_StopBit
            // 
            this.comboBox_StopBit.Enabled = false;
            this.comboBox_StopBit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_StopBit.FormattingEnabled = true;
            this.comboBox_StopBit.Items.AddRange(new object[] {
            "",
            "1 - 1 stop bit",
            "2 - 2 stop bits"});
            this.comboBox_StopBit.Location = new System.Drawing.Point(78, 104);
            this.comboBox_StopBit.Name = "comboBox_StopBit";
            this.comboBox_StopBit.Size = new System.Drawing.Size(168, 24);
            this.comboBox_StopBit.TabIndex = 494;
            this.toolTip1.SetToolTip(this.comboBox_StopBit, "Quantidade de stop bits do relé");
            this.comboBox_StopBit.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopBit_SelectedIndexChanged);
            this.comboBox_StopBit.KeyPress += new KeyPressEventHandler(this.comboBox_StopBit_KeyPress);
            // 
            // comboBox_BPS
            // 
            this.comboBox_BPS.Enabled = false;
            this.comboBox_BPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_BPS.FormattingEnabled = true;
            this.comboBox_BPS.Items.AddRange(new object[] {
            "    0.6 (       600 bps )",
            "    1.2 (     1200 bps )",
            "    2.4 (     2400 bps )",
            "    4.8 (     4800 bps )",
            "    9.6 (     9600 bps )",
            "  14.4 (   14400 bps )",
            "  19.2 (   19200 bps )",
            "  28.8 (   28800 bps )",
            "  38.4 (   38400 bps )",
            "  57.6 (   57600 bps )",
            "115.2 ( 115200 bps )",
            "128.0 ( 128000 bps )",
            "230.4 ( 230400 bps )"});
            this.comboBox_BPS.Location = new System.Drawing.Point(78, 75);
            this.comboBox_BPS.Name = "comboBox_BPS";
            this.comboBox_BPS.Size = new System.Drawing.Size(168, 24);
            this.comboBox_BPS.TabIndex = 489;
            this.toolTip1.SetToolTip(this.comboBox_BPS, "Velocidade de comunicação em Bits por Segundo do relé");
            this.comboBox_BPS.SelectedIndexChanged += new System.EventHandler(this.comboBox_BPS_SelectedIndexChanged);
            this.comboBox_BPS.KeyPress += new KeyPressEventHandler(this.comboBox_BPS_KeyPress);
            // 
            // button_rearme_max_min
            // 
            this.button_rearme_max_min.Location = new System.Drawing.Point(7, 51);
            this.button_rearme_max_min.Name = "button_rearme_max_min";
            this.button_rearme_max_min.Size = new System.Drawing.Size(30, 30);
            this.button_rearme_max_min.TabIndex = 416;
            this.button_rearme_max_min.Text = "R";
            this.toolTip1.SetToolTip(this.button_rearme_max_min, "Rearme de valores Máximos e Mínimos de Leitura");
            this.button_rearme_max_min.UseVisualStyleBackColor = true;
            this.button_rearme_max_min.Click += new System.EventHandler(this.button_rearme_max_min_Click);
            // 
            // button_reset_bandeirolas
            // 
            this.button_reset_bandeirolas.Location = new System.Drawing.Point(7, 18);
            this.button_reset_bandeirolas.Name = "button_reset_bandeirolas";
            this.button_reset_bandeirolas.Size = new System.Drawing.Size(30, 30);
            this.button_reset_bandeirolas.TabIndex = 0;
            this.button_reset_bandeirolas.Text = "R";
            this.toolTip1.SetToolTip(this.button_reset_bandeirolas, "Reset de bandeirolas");
            this.button_reset_bandeirolas.UseVisualStyleBackColor = true;
            this.button_reset_bandeirolas.Click += new System.EventHandler(this.button_reset_bandeirolas_Click);
            // 
            // checkBox_ciclico
            // 
            this.checkBox_ciclico.AutoSize = true;
            this.checkBox_ciclico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_ciclico.Location = new System.Drawing.Point(840, 21);
            this.checkBox_ciclico.Name = "checkBox_ciclico";
            this.checkBox_ciclico.Size = new System.Drawing.Size(67, 20);
            this.checkBox_ciclico.TabIndex = 461;
            this.checkBox_ciclico.Text = "Cíclico";
            this.checkBox_ciclico.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip1.SetToolTip(this.checkBox_ciclico, "Leitura intermitente");
            this.checkBox_ciclico.UseVisualStyleBackColor = true;
            this.checkBox_ciclico.Click += new System.EventHandler(this.checkBox_ciclico_6104_7104_Click);
            //            
            // timer_watch_dog
            //
            this.timer_watch_dog.Enabled = true;
            this.timer_watch_dog.Interval = 500;
            this.timer_watch_dog.Tick += new System.EventHandler(this.timer_watch_dog_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_termo);
            this.tabControl.Controls.Add(this.tabPage_configuracoes);
            this.tabControl.Controls.Add(this.tabPage_comunicacao);
            this.tabControl.Controls.Add(this.tabPage_medicoes);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(0, 82);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(999, 588);
            this.tabControl.TabIndex = 353;
            //
            // tabPage_termo
            // 
            this.tabPage_termo.BackColor = System.Drawing.SystemColors.ControlLight;            
            this.tabPage_termo.Controls.Add(this.textBox_termo_versao_rele);
            this.tabPage_termo.Controls.Add(this.textBox_termo_versao_app);            
            this.tabPage_termo.Controls.Add(this.pictureBox_LOGO_CALVANO);            
            this.tabPage_termo.Controls.Add(this.button_nao_aceita_termo);            
            this.tabPage_termo.Controls.Add(this.textBox_termo_Termo);            
            this.tabPage_termo.Controls.Add(this.button_aceita_termo);            
            this.tabPage_termo.Controls.Add(this.textBox_termo_Copyright);            
            this.tabPage_termo.Controls.Add(this.textBox_termo_vazio);            
            this.tabPage_termo.Controls.Add(this.textBox_termo_aparelho);            
            this.tabPage_termo.Controls.Add(this.textBox_termo_CALVANO);            
            this.tabPage_termo.Controls.Add(this.richTextBox_termo_texto);            
            this.tabPage_termo.Controls.Add(this.panel_termo);
            this.tabPage_termo.Location = new System.Drawing.Point(4, 27);
            this.tabPage_termo.Name = "tabPage_termo";
            this.tabPage_termo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_termo.Size = new System.Drawing.Size(991, 557);
            this.tabPage_termo.TabIndex = 0;            
            this.tabPage_termo.Text = "Termo";            
            this.tabPage_termo.UseVisualStyleBackColor = true;            
            //
            // textBox_termo_versao_rele
            //            
            this.textBox_termo_versao_rele.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_versao_rele.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_versao_rele.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_versao_rele.Location = new System.Drawing.Point(8, 233);
            this.textBox_termo_versao_rele.Name = "textBox_termo_versao_rele";
            this.textBox_termo_versao_rele.ReadOnly = true;
            this.textBox_termo_versao_rele.Size = new System.Drawing.Size(967, 18);
            this.textBox_termo_versao_rele.TabIndex = 21;
            this.textBox_termo_versao_rele.Text = "Este programa deve ser utilizado em relés com versão igual ou superior à x.xx.";
            this.textBox_termo_versao_rele.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // textBox_termo_versao_app
            //             
            this.textBox_termo_versao_app.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_versao_app.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_versao_app.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_versao_app.Location = new System.Drawing.Point(12, 211);
            this.textBox_termo_versao_app.Name = "textBox_termo_versao_app";
            this.textBox_termo_versao_app.ReadOnly = true;
            this.textBox_termo_versao_app.Size = new System.Drawing.Size(967, 18);
            this.textBox_termo_versao_app.TabIndex = 20;
            this.textBox_termo_versao_app.Text = "Versao de Aplicativo";
            this.textBox_termo_versao_app.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // pictureBox_LOGO_CALVANO
            //             
            this.pictureBox_LOGO_CALVANO.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LOGO_CALVANO.Image")));
            this.pictureBox_LOGO_CALVANO.InitialImage = null;
            this.pictureBox_LOGO_CALVANO.Location = new System.Drawing.Point(310, 16);
            this.pictureBox_LOGO_CALVANO.Name = "pictureBox_LOGO_CALVANO";
            this.pictureBox_LOGO_CALVANO.Size = new System.Drawing.Size(364, 112);
            this.pictureBox_LOGO_CALVANO.TabIndex = 11;
            this.pictureBox_LOGO_CALVANO.TabStop = false;
            //
            // button_nao_aceita_termo
            // 
            this.button_nao_aceita_termo.BackColor = System.Drawing.SystemColors.Window;
            this.button_nao_aceita_termo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_nao_aceita_termo.Location = new System.Drawing.Point(539, 493);
            this.button_nao_aceita_termo.Name = "button_nao_aceita_termo";
            this.button_nao_aceita_termo.Size = new System.Drawing.Size(103, 41);            
            this.button_nao_aceita_termo.TabIndex = 19;
            this.button_nao_aceita_termo.Text = "Não Aceito";
            this.button_nao_aceita_termo.UseVisualStyleBackColor = false;
            this.button_nao_aceita_termo.Click += new System.EventHandler(this.button_nao_aceita_termo_Click);
            // 
            // textBox_termo_Termo
            // 
            this.textBox_termo_Termo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_Termo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_Termo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_Termo.ForeColor = System.Drawing.Color.Red;
            this.textBox_termo_Termo.Location = new System.Drawing.Point(265, 307);
            this.textBox_termo_Termo.Name = "textBox_termo_Termo";
            this.textBox_termo_Termo.ReadOnly = true;
            this.textBox_termo_Termo.Size = new System.Drawing.Size(445, 22);            
            this.textBox_termo_Termo.TabIndex = 18;
            this.textBox_termo_Termo.Text = "TERMO DE RESPONSABILIDADE";
            this.textBox_termo_Termo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_aceita_termo
            // 
            this.button_aceita_termo.BackColor = System.Drawing.SystemColors.Window;
            this.button_aceita_termo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_aceita_termo.Location = new System.Drawing.Point(322, 493);
            this.button_aceita_termo.Name = "button_aceita_termo";
            this.button_aceita_termo.Size = new System.Drawing.Size(103, 41);            
            this.button_aceita_termo.TabIndex = 17;
            this.button_aceita_termo.Text = "Aceito";
            this.button_aceita_termo.UseVisualStyleBackColor = false;
            this.button_aceita_termo.Click += new System.EventHandler(this.button_aceita_termo_Click);
            // 
            // textBox_termo_Copyright
            // 
            this.textBox_termo_Copyright.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_Copyright.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_Copyright.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_Copyright.Location = new System.Drawing.Point(265, 283);
            this.textBox_termo_Copyright.Name = "textBox_termo_Copyright";
            this.textBox_termo_Copyright.ReadOnly = true;
            this.textBox_termo_Copyright.Size = new System.Drawing.Size(445, 18);            
            this.textBox_termo_Copyright.TabIndex = 16;
            this.textBox_termo_Copyright.Text = "Copyright 2015 Calvano Controles Eletrônicos";
            this.textBox_termo_Copyright.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_termo_vazio
            // 
            this.textBox_termo_vazio.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_vazio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_vazio.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_vazio.Location = new System.Drawing.Point(265, 259);
            this.textBox_termo_vazio.Name = "textBox_termo_vazio";
            this.textBox_termo_vazio.ReadOnly = true;
            this.textBox_termo_vazio.Size = new System.Drawing.Size(445, 18);            
            this.textBox_termo_vazio.TabIndex = 15;
            this.textBox_termo_vazio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_termo_aparelho
            // 
            this.textBox_termo_aparelho.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_aparelho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_aparelho.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_aparelho.Location = new System.Drawing.Point(12, 190);
            this.textBox_termo_aparelho.Name = "textBox_termo_aparelho";
            this.textBox_termo_aparelho.ReadOnly = true;
            this.textBox_termo_aparelho.Size = new System.Drawing.Size(967, 18);            
            this.textBox_termo_aparelho.TabIndex = 14;
            this.textBox_termo_aparelho.Text = "Programa para parametrização e leitura do";
            this.textBox_termo_aparelho.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_termo_CALVANO
            // 
            this.textBox_termo_CALVANO.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_termo_CALVANO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_termo_CALVANO.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_termo_CALVANO.Location = new System.Drawing.Point(265, 137);
            this.textBox_termo_CALVANO.Name = "textBox_termo_CALVANO";
            this.textBox_termo_CALVANO.ReadOnly = true;
            this.textBox_termo_CALVANO.Size = new System.Drawing.Size(455, 41);           
            this.textBox_termo_CALVANO.TabIndex = 13;
            this.textBox_termo_CALVANO.Text = "Calvano Controles Eletrônicos";
            // 
            // richTextBox_termo_texto
            // 
            this.richTextBox_termo_texto.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox_termo_texto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_termo_texto.Location = new System.Drawing.Point(110, 336);
            this.richTextBox_termo_texto.Name = "richTextBox_termo_texto";
            this.richTextBox_termo_texto.ReadOnly = true;
            this.richTextBox_termo_texto.Size = new System.Drawing.Size(769, 126);           
            this.richTextBox_termo_texto.TabIndex = 12;
            this.richTextBox_termo_texto.Text = "";
            //
            // panel_termo
            //            
            this.panel_termo.Location = new System.Drawing.Point(0, 0);
            this.panel_termo.Name = "panel_termo";
            this.panel_termo.Size = new System.Drawing.Size(991, 557);
            this.panel_termo.TabIndex = 1663;
            // 
            // tabPage_configuracoes
            // 
            this.tabPage_configuracoes.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage_configuracoes.Controls.Add(this.groupBox_61);
            this.tabPage_configuracoes.Controls.Add(this.label_Prog_Hbl);
            this.tabPage_configuracoes.Controls.Add(this.checkBox_Prog_Hbl);
            this.tabPage_configuracoes.Controls.Add(this.groupBox_GROUND);
            this.tabPage_configuracoes.Controls.Add(this.groupBox_RTC);
            this.tabPage_configuracoes.Controls.Add(this.groupBox_SHORT);
            this.tabPage_configuracoes.Controls.Add(this.groupBox_LONG);
            this.tabPage_configuracoes.Controls.Add(this.groupBox_INST);
            this.tabPage_configuracoes.Controls.Add(this.panel_configuracoes);            
            this.tabPage_configuracoes.Location = new System.Drawing.Point(4, 27);
            this.tabPage_configuracoes.Name = "tabPage_configuracoes";
            this.tabPage_configuracoes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_configuracoes.Size = new System.Drawing.Size(991, 557);
            this.tabPage_configuracoes.TabIndex = 1;
            this.tabPage_configuracoes.Text = "Configurações";
            this.tabPage_configuracoes.UseVisualStyleBackColor = true;            
            //
            // groupBox_61
            // 
            this.groupBox_61.Controls.Add(this.label_LONG_61_AMPER);
            this.groupBox_61.Controls.Add(this.label_61_xISF);
            this.groupBox_61.Controls.Add(this.label_LONG_61_xISF);
            this.groupBox_61.Controls.Add(this.label_LONG_61);
            this.groupBox_61.Controls.Add(this.maskedTextBox_61);            
            this.groupBox_61.Location = new System.Drawing.Point(128, 464);
            this.groupBox_61.Name = "groupBox_61";
            this.groupBox_61.Size = new System.Drawing.Size(563, 50);
            this.groupBox_61.TabIndex = 476;
            this.groupBox_61.TabStop = false;
            this.groupBox_61.Text = "LONG - Desequilibrio entre fases";
            //
            // label_LONG_61_AMPER
            // 
            this.label_LONG_61_AMPER.AutoSize = true;
            this.label_LONG_61_AMPER.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_61_AMPER.Location = new System.Drawing.Point(540, 21);
            this.label_LONG_61_AMPER.Name = "label_LONG_61_AMPER";
            this.label_LONG_61_AMPER.Size = new System.Drawing.Size(23, 22);
            this.label_LONG_61_AMPER.TabIndex = 485;
            this.label_LONG_61_AMPER.Text = "A";
            //
            // label_61_xISF
            // 
            this.label_61_xISF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_61_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);            
            this.label_61_xISF.Location = new System.Drawing.Point(464, 21);
            this.label_61_xISF.Name = "label_61_xISF";
            this.label_61_xISF.Size = new System.Drawing.Size(76, 22);
            this.label_61_xISF.TabIndex = 484;
            this.label_61_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_LONG_61_xISF
            // 
            this.label_LONG_61_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_61_xISF.Location = new System.Drawing.Point(414, 21);
            this.label_LONG_61_xISF.Name = "label_LONG_61_xISF";
            this.label_LONG_61_xISF.Size = new System.Drawing.Size(47, 22);
            this.label_LONG_61_xISF.TabIndex = 483;
            this.label_LONG_61_xISF.Text = "x ISF =";
            this.label_LONG_61_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_LONG_61
            // 
            this.label_LONG_61.AutoSize = true;
            this.label_LONG_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_61.Location = new System.Drawing.Point(10, 24);
            this.label_LONG_61.Name = "label_LONG_61";
            this.label_LONG_61.Size = new System.Drawing.Size(231, 16);            
            this.label_LONG_61.TabIndex = 166;
            this.label_LONG_61.Text = "61 = Corrente de desequilíbrio I>> (61)";
            // 
            // maskedTextBox_61
            // 
            this.maskedTextBox_61.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_61.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_61.Location = new System.Drawing.Point(336, 21);
            this.maskedTextBox_61.Name = "maskedTextBox_61";
            this.maskedTextBox_61.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_61.TabIndex = 166;
            this.maskedTextBox_61.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_61_TypeValidationCompleted);
            this.maskedTextBox_61.KeyPress += new KeyPressEventHandler(this.maskedTextBox_61_KeyPress);
            //
            // label_Prog_Hbl
            // 
            this.label_Prog_Hbl.AutoSize = true;
            this.label_Prog_Hbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Prog_Hbl.Location = new System.Drawing.Point(698, 181);
            this.label_Prog_Hbl.Name = "label_Prog_Hbl";
            this.label_Prog_Hbl.Size = new System.Drawing.Size(277, 32);
            this.label_Prog_Hbl.TabIndex = 470;
            this.label_Prog_Hbl.Text = "Prog Hbl \r\n(Habilitada a programação através da serial)";
            this.label_Prog_Hbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_Prog_Hbl
            // 
            this.checkBox_Prog_Hbl.AutoSize = true;
            this.checkBox_Prog_Hbl.Enabled = false;
            this.checkBox_Prog_Hbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Prog_Hbl.Location = new System.Drawing.Point(829, 162);
            this.checkBox_Prog_Hbl.Name = "checkBox_Prog_Hbl";
            this.checkBox_Prog_Hbl.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Prog_Hbl.TabIndex = 469;
            this.checkBox_Prog_Hbl.UseVisualStyleBackColor = true;
            this.checkBox_Prog_Hbl.CheckedChanged += new System.EventHandler(this.checkBox_Prog_Hbl_CheckedChanged);
            //
            // groupBox_GROUND
            // 
            this.groupBox_GROUND.Controls.Add(this.label_GROUND_I_AMPER);
            this.groupBox_GROUND.Controls.Add(this.label_IP_DEF_N_xISG);
            this.groupBox_GROUND.Controls.Add(this.label_GROUND_xISG);
            this.groupBox_GROUND.Controls.Add(this.label_GROUND_I);
            this.groupBox_GROUND.Controls.Add(this.maskedTextBox_T_DEF_N);
            this.groupBox_GROUND.Controls.Add(this.maskedTextBox_IP_DEF_N);
            this.groupBox_GROUND.Controls.Add(this.label_GROUND_Delay);
            this.groupBox_GROUND.Controls.Add(this.label_GROUND_Delay_SEGUNDOS);
            this.groupBox_GROUND.Location = new System.Drawing.Point(128, 364);
            this.groupBox_GROUND.Name = "groupBox_GROUND";
            this.groupBox_GROUND.Size = new System.Drawing.Size(563, 83);
            this.groupBox_GROUND.TabIndex = 360;
            this.groupBox_GROUND.TabStop = false;
            this.groupBox_GROUND.Text = "GROUND - Sobrecorrente de NEUTRO por tempo definido";
            //
            // label_GROUND_I_AMPER
            // 
            this.label_GROUND_I_AMPER.AutoSize = true;
            this.label_GROUND_I_AMPER.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GROUND_I_AMPER.Location = new System.Drawing.Point(540, 23);
            this.label_GROUND_I_AMPER.Name = "label_GROUND_I_AMPER";
            this.label_GROUND_I_AMPER.Size = new System.Drawing.Size(23, 22);
            this.label_GROUND_I_AMPER.TabIndex = 483;
            this.label_GROUND_I_AMPER.Text = "A";
            //
            // label_IP_DEF_N_xISG
            // 
            this.label_IP_DEF_N_xISG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_IP_DEF_N_xISG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);            
            this.label_IP_DEF_N_xISG.Location = new System.Drawing.Point(464, 23);
            this.label_IP_DEF_N_xISG.Name = "label_IP_DEF_N_xISG";
            this.label_IP_DEF_N_xISG.Size = new System.Drawing.Size(76, 22);
            this.label_IP_DEF_N_xISG.TabIndex = 482;
            this.label_IP_DEF_N_xISG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_GROUND_xISG
            // 
            this.label_GROUND_xISG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GROUND_xISG.Location = new System.Drawing.Point(414, 23);
            this.label_GROUND_xISG.Name = "label_GROUND_xISG";
            this.label_GROUND_xISG.Size = new System.Drawing.Size(50, 22);
            this.label_GROUND_xISG.TabIndex = 481;
            this.label_GROUND_xISG.Text = "x ISG =";
            this.label_GROUND_xISG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_GROUND_I
            // 
            this.label_GROUND_I.AutoSize = true;
            this.label_GROUND_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GROUND_I.Location = new System.Drawing.Point(5, 26);
            this.label_GROUND_I.Name = "label_GROUND_I";
            this.label_GROUND_I.Size = new System.Drawing.Size(306, 16);
            this.label_GROUND_I.TabIndex = 140;
            this.label_GROUND_I.Text = "I = Partida tempo definido neutro_GS I>> (51N_GS)";
            // 
            // maskedTextBox_T_DEF_N
            // 
            this.maskedTextBox_T_DEF_N.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.maskedTextBox_T_DEF_N.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_T_DEF_N.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_T_DEF_N.Location = new System.Drawing.Point(336, 51);
            this.maskedTextBox_T_DEF_N.Name = "maskedTextBox_T_DEF_N";
            this.maskedTextBox_T_DEF_N.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_T_DEF_N.TabIndex = 105;
            this.maskedTextBox_T_DEF_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_DEF_N_TypeValidationCompleted);
            this.maskedTextBox_T_DEF_N.KeyPress += new KeyPressEventHandler(this.maskedTextBox_T_DEF_N_KeyPress);
            // 
            // maskedTextBox_IP_DEF_N
            // 
            this.maskedTextBox_IP_DEF_N.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.maskedTextBox_IP_DEF_N.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_IP_DEF_N.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_IP_DEF_N.Location = new System.Drawing.Point(336, 23);
            this.maskedTextBox_IP_DEF_N.Name = "maskedTextBox_IP_DEF_N";
            this.maskedTextBox_IP_DEF_N.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_IP_DEF_N.TabIndex = 107;
            this.maskedTextBox_IP_DEF_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_DEF_N_TypeValidationCompleted);
            this.maskedTextBox_IP_DEF_N.KeyPress += new KeyPressEventHandler(this.maskedTextBox_IP_DEF_N_KeyPress);
            //
            // label_GROUND_Delay
            // 
            this.label_GROUND_Delay.AutoSize = true;
            this.label_GROUND_Delay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GROUND_Delay.Location = new System.Drawing.Point(5, 54);
            this.label_GROUND_Delay.Name = "label_GROUND_Delay";
            this.label_GROUND_Delay.Size = new System.Drawing.Size(318, 16);
            this.label_GROUND_Delay.TabIndex = 106;
            this.label_GROUND_Delay.Text = "Delay = Tempo definido de neutro_GS I>> (51N_GS)";
            // 
            // label_GROUND_Delay_SEGUNDOS
            // 
            this.label_GROUND_Delay_SEGUNDOS.AutoSize = true;
            this.label_GROUND_Delay_SEGUNDOS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GROUND_Delay_SEGUNDOS.Location = new System.Drawing.Point(415, 51);
            this.label_GROUND_Delay_SEGUNDOS.Name = "label_GROUND_Delay_SEGUNDOS";
            this.label_GROUND_Delay_SEGUNDOS.Size = new System.Drawing.Size(21, 22);
            this.label_GROUND_Delay_SEGUNDOS.TabIndex = 122;
            this.label_GROUND_Delay_SEGUNDOS.Text = "s";
            // 
            // groupBox_RTC
            // 
            this.groupBox_RTC.Controls.Add(this.maskedTextBox_RTC_GS);
            this.groupBox_RTC.Controls.Add(this.label_ISG);
            this.groupBox_RTC.Controls.Add(this.label_ISF);
            this.groupBox_RTC.Controls.Add(this.maskedTextBox_RTC_RELE);
            this.groupBox_RTC.Location = new System.Drawing.Point(83, 6);
            this.groupBox_RTC.Name = "groupBox_RTC";
            this.groupBox_RTC.Size = new System.Drawing.Size(832, 54);
            this.groupBox_RTC.TabIndex = 355;
            this.groupBox_RTC.TabStop = false;
            this.groupBox_RTC.Text = "Transformadores de corrente (In Primário)";
            //
            // maskedTextBox_RTC_GS
            // 
            this.maskedTextBox_RTC_GS.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.maskedTextBox_RTC_GS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_RTC_GS.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_RTC_GS.Location = new System.Drawing.Point(746, 21);
            this.maskedTextBox_RTC_GS.Name = "maskedTextBox_RTC_GS";
            this.maskedTextBox_RTC_GS.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_RTC_GS.TabIndex = 46;
            this.maskedTextBox_RTC_GS.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_RTC_GS_TypeValidationCompleted);
            this.maskedTextBox_RTC_GS.KeyPress += new KeyPressEventHandler(this.maskedTextBox_RTC_GS_KeyPress);
            //
            // label_ISG
            // 
            this.label_ISG.AutoSize = true;
            this.label_ISG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ISG.Location = new System.Drawing.Point(465, 24);
            this.label_ISG.Name = "label_ISG";
            this.label_ISG.Size = new System.Drawing.Size(275, 16);
            this.label_ISG.TabIndex = 47;
            this.label_ISG.Text = "ISG = Corrente nominal do T.C. de Terra (GS)";
            // 
            // label_ISF
            // 
            this.label_ISF.AutoSize = true;
            this.label_ISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ISF.Location = new System.Drawing.Point(5, 24);
            this.label_ISF.Name = "label_ISF";
            this.label_ISF.Size = new System.Drawing.Size(286, 16);
            this.label_ISF.TabIndex = 47;
            this.label_ISF.Text = "ISF = Corrente nominal dos T.C. de Fase (ABC)";
            //
            // maskedTextBox_RTC_RELE
            // 
            this.maskedTextBox_RTC_RELE.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.maskedTextBox_RTC_RELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_RTC_RELE.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_RTC_RELE.Location = new System.Drawing.Point(297, 21);
            this.maskedTextBox_RTC_RELE.Name = "maskedTextBox_RTC_RELE";
            this.maskedTextBox_RTC_RELE.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_RTC_RELE.TabIndex = 46;
            this.maskedTextBox_RTC_RELE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_RTC_RELE_TypeValidationCompleted);
            this.maskedTextBox_RTC_RELE.KeyPress += new KeyPressEventHandler(this.maskedTextBox_RTC_RELE_KeyPress);
            // 
            // groupBox_SHORT
            // 
            this.groupBox_SHORT.Controls.Add(this.label_SHORT_I_AMPER);
            this.groupBox_SHORT.Controls.Add(this.label_IP_DEF_F_xISF);
            this.groupBox_SHORT.Controls.Add(this.label_SHORT_xISF);
            this.groupBox_SHORT.Controls.Add(this.label_SHORT_I);
            this.groupBox_SHORT.Controls.Add(this.maskedTextBox_T_DEF_F);
            this.groupBox_SHORT.Controls.Add(this.label_SHORT_Delay_SEGUNDOS);
            this.groupBox_SHORT.Controls.Add(this.maskedTextBox_IP_DEF_F);
            this.groupBox_SHORT.Controls.Add(this.label_SHORT_Delay);
            this.groupBox_SHORT.Location = new System.Drawing.Point(130, 201);
            this.groupBox_SHORT.Name = "groupBox_SHORT";
            this.groupBox_SHORT.Size = new System.Drawing.Size(563, 83);            
            this.groupBox_SHORT.TabIndex = 354;
            this.groupBox_SHORT.TabStop = false;
            this.groupBox_SHORT.Text = "SHORT - Sobrecorrente de FASE por tempo definido";
            //
            // label_SHORT_I_AMPER
            // 
            this.label_SHORT_I_AMPER.AutoSize = true;
            this.label_SHORT_I_AMPER.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SHORT_I_AMPER.Location = new System.Drawing.Point(540, 23);
            this.label_SHORT_I_AMPER.Name = "label_SHORT_I_AMPER";
            this.label_SHORT_I_AMPER.Size = new System.Drawing.Size(23, 22);
            this.label_SHORT_I_AMPER.TabIndex = 481;
            this.label_SHORT_I_AMPER.Text = "A";
            //
            // label_IP_DEF_F_xISF
            // 
            this.label_IP_DEF_F_xISF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_IP_DEF_F_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);            
            this.label_IP_DEF_F_xISF.Location = new System.Drawing.Point(464, 23);
            this.label_IP_DEF_F_xISF.Name = "label_IP_DEF_F_xISF";
            this.label_IP_DEF_F_xISF.Size = new System.Drawing.Size(76, 22);
            this.label_IP_DEF_F_xISF.TabIndex = 480;
            this.label_IP_DEF_F_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_SHORT_xISF
            // 
            this.label_SHORT_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SHORT_xISF.Location = new System.Drawing.Point(414, 23);
            this.label_SHORT_xISF.Name = "label_SHORT_xISF";
            this.label_SHORT_xISF.Size = new System.Drawing.Size(47, 22);
            this.label_SHORT_xISF.TabIndex = 479;
            this.label_SHORT_xISF.Text = "x ISF =";
            this.label_SHORT_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_SHORT_I
            // 
            this.label_SHORT_I.AutoSize = true;
            this.label_SHORT_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SHORT_I.Location = new System.Drawing.Point(5, 26);
            this.label_SHORT_I.Name = "label_SHORT_I";
            this.label_SHORT_I.Size = new System.Drawing.Size(324, 16);
            this.label_SHORT_I.TabIndex = 139;
            this.label_SHORT_I.Text = "I = Corrente de partida tempo definido de fase I>> (51)";
            //
            // maskedTextBox_T_DEF_F
            // 
            this.maskedTextBox_T_DEF_F.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_T_DEF_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_T_DEF_F.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_T_DEF_F.Location = new System.Drawing.Point(336, 52);
            this.maskedTextBox_T_DEF_F.Name = "maskedTextBox_T_DEF_F";
            this.maskedTextBox_T_DEF_F.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_T_DEF_F.TabIndex = 87;
            this.maskedTextBox_T_DEF_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_DEF_F_TypeValidationCompleted);
            this.maskedTextBox_T_DEF_F.KeyPress += new KeyPressEventHandler(this.maskedTextBox_T_DEF_F_KeyPress);
            // 
            // label_SHORT_Delay_SEGUNDOS
            // 
            this.label_SHORT_Delay_SEGUNDOS.AutoSize = true;
            this.label_SHORT_Delay_SEGUNDOS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SHORT_Delay_SEGUNDOS.Location = new System.Drawing.Point(414, 52);
            this.label_SHORT_Delay_SEGUNDOS.Name = "label_SHORT_Delay_SEGUNDOS";
            this.label_SHORT_Delay_SEGUNDOS.Size = new System.Drawing.Size(21, 22);
            this.label_SHORT_Delay_SEGUNDOS.TabIndex = 120;
            this.label_SHORT_Delay_SEGUNDOS.Text = "s";
            //
            // maskedTextBox_IP_DEF_F
            // 
            this.maskedTextBox_IP_DEF_F.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_IP_DEF_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_IP_DEF_F.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_IP_DEF_F.Location = new System.Drawing.Point(336, 23);
            this.maskedTextBox_IP_DEF_F.Name = "maskedTextBox_IP_DEF_F";
            this.maskedTextBox_IP_DEF_F.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_IP_DEF_F.TabIndex = 103;
            this.maskedTextBox_IP_DEF_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_DEF_F_TypeValidationCompleted);
            this.maskedTextBox_IP_DEF_F.KeyPress += new KeyPressEventHandler(this.maskedTextBox_IP_DEF_F_KeyPress);
            //
            // label_SHORT_Delay
            // 
            this.label_SHORT_Delay.AutoSize = true;
            this.label_SHORT_Delay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SHORT_Delay.Location = new System.Drawing.Point(5, 54);
            this.label_SHORT_Delay.Name = "label_SHORT_Delay";
            this.label_SHORT_Delay.Size = new System.Drawing.Size(245, 16);
            this.label_SHORT_Delay.TabIndex = 138;
            this.label_SHORT_Delay.Text = "Delay = Tempo definido de fase I>> (51)";
            // 
            // groupBox_LONG
            // 
            this.groupBox_LONG.Controls.Add(this.label_LONG_I_AMPER);
            this.groupBox_LONG.Controls.Add(this.label_IP_F_xISF);
            this.groupBox_LONG.Controls.Add(this.label_LONG_xISF);
            this.groupBox_LONG.Controls.Add(this.label_LONG_I);
            this.groupBox_LONG.Controls.Add(this.maskedTextBox_IP_F);
            this.groupBox_LONG.Controls.Add(this.comboBox_CURVA_F);
            this.groupBox_LONG.Controls.Add(this.label_LONG_Slope);
            this.groupBox_LONG.Controls.Add(this.label_LONG_Delay);
            this.groupBox_LONG.Controls.Add(this.maskedTextBox_DT_F);
            this.groupBox_LONG.Controls.Add(this.label_LONG_Delay_SEGUNDOS);
            this.groupBox_LONG.Location = new System.Drawing.Point(128, 81);
            this.groupBox_LONG.Name = "groupBox_LONG";
            this.groupBox_LONG.Size = new System.Drawing.Size(563, 106);
            this.groupBox_LONG.TabIndex = 353;
            this.groupBox_LONG.TabStop = false;
            this.groupBox_LONG.Text = "LONG - Sobrecorrente de FASE por curva";
            //
            // label_LONG_I_AMPER
            // 
            this.label_LONG_I_AMPER.AutoSize = true;
            this.label_LONG_I_AMPER.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_I_AMPER.Location = new System.Drawing.Point(540, 21);
            this.label_LONG_I_AMPER.Name = "label_LONG_I_AMPER";
            this.label_LONG_I_AMPER.Size = new System.Drawing.Size(23, 22);
            this.label_LONG_I_AMPER.TabIndex = 479;
            this.label_LONG_I_AMPER.Text = "A";
            //
            // label_IP_F_xISF
            // 
            this.label_IP_F_xISF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_IP_F_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);            
            this.label_IP_F_xISF.Location = new System.Drawing.Point(464, 21);
            this.label_IP_F_xISF.Name = "label_IP_F_xISF";
            this.label_IP_F_xISF.Size = new System.Drawing.Size(76, 22);
            this.label_IP_F_xISF.TabIndex = 478;
            this.label_IP_F_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_LONG_xISF
            // 
            this.label_LONG_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_xISF.Location = new System.Drawing.Point(414, 21);
            this.label_LONG_xISF.Name = "label_LONG_xISF";
            this.label_LONG_xISF.Size = new System.Drawing.Size(47, 22);
            this.label_LONG_xISF.TabIndex = 166;
            this.label_LONG_xISF.Text = "x ISF =";
            this.label_LONG_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_LONG_I
            // 
            this.label_LONG_I.AutoSize = true;
            this.label_LONG_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_I.Location = new System.Drawing.Point(5, 24);
            this.label_LONG_I.Name = "label_LONG_I";
            this.label_LONG_I.Size = new System.Drawing.Size(303, 16);
            this.label_LONG_I.TabIndex = 159;
            this.label_LONG_I.Text = "I = Corrente de partida temporizado de fase I> (51)";
            //
            // maskedTextBox_IP_F
            // 
            this.maskedTextBox_IP_F.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_IP_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_IP_F.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_IP_F.Location = new System.Drawing.Point(336, 21);
            this.maskedTextBox_IP_F.Name = "maskedTextBox_IP_F";
            this.maskedTextBox_IP_F.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_IP_F.TabIndex = 158;
            this.maskedTextBox_IP_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_F_TypeValidationCompleted);
            this.maskedTextBox_IP_F.KeyPress += new KeyPressEventHandler(this.maskedTextBox_IP_F_KeyPress);
            // 
            // comboBox_CURVA_F
            // 
            this.comboBox_CURVA_F.BackColor = System.Drawing.Color.Red;
            this.comboBox_CURVA_F.ForeColor = System.Drawing.Color.White;
            this.comboBox_CURVA_F.FormattingEnabled = true;
            this.comboBox_CURVA_F.Items.AddRange(new object[] {
            "I2T",
            "FLAT",
            "EI"});
            this.comboBox_CURVA_F.Location = new System.Drawing.Point(336, 49);
            this.comboBox_CURVA_F.Name = "comboBox_CURVA_F";
            this.comboBox_CURVA_F.Size = new System.Drawing.Size(76, 26);
            this.comboBox_CURVA_F.TabIndex = 162;
            this.comboBox_CURVA_F.SelectedIndexChanged += new System.EventHandler(this.comboBox_CURVA_F_SelectedIndexChanged);
            this.comboBox_CURVA_F.KeyPress += new KeyPressEventHandler(this.comboBox_CURVA_F_KeyPress);
            // 
            // label_LONG_Slope
            // 
            this.label_LONG_Slope.AutoSize = true;
            this.label_LONG_Slope.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_Slope.Location = new System.Drawing.Point(5, 54);
            this.label_LONG_Slope.Name = "label_LONG_Slope";
            this.label_LONG_Slope.Size = new System.Drawing.Size(327, 16);
            this.label_LONG_Slope.TabIndex = 163;
            this.label_LONG_Slope.Text = "Slope = Curva da unidade temporizada de fase I> (51)";
            //
            // label_LONG_Delay
            // 
            this.label_LONG_Delay.AutoSize = true;
            this.label_LONG_Delay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_Delay.Location = new System.Drawing.Point(5, 82);
            this.label_LONG_Delay.Name = "label_LONG_Delay";
            this.label_LONG_Delay.Size = new System.Drawing.Size(295, 16);
            this.label_LONG_Delay.TabIndex = 160;
            this.label_LONG_Delay.Text = "Delay = Constante dt temporizada de fase I> (51)";
            // 
            // maskedTextBox_DT_F
            // 
            this.maskedTextBox_DT_F.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_DT_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox_DT_F.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_DT_F.Location = new System.Drawing.Point(336, 81);
            this.maskedTextBox_DT_F.Name = "maskedTextBox_DT_F";
            this.maskedTextBox_DT_F.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_DT_F.TabIndex = 164;
            this.maskedTextBox_DT_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_DT_F_TypeValidationCompleted);
            this.maskedTextBox_DT_F.KeyPress += new KeyPressEventHandler(this.maskedTextBox_DT_F_KeyPress);
            //
            // label_LONG_Delay_SEGUNDOS
            // 
            this.label_LONG_Delay_SEGUNDOS.AutoSize = true;
            this.label_LONG_Delay_SEGUNDOS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LONG_Delay_SEGUNDOS.Location = new System.Drawing.Point(414, 81);
            this.label_LONG_Delay_SEGUNDOS.Name = "label_LONG_Delay_SEGUNDOS";
            this.label_LONG_Delay_SEGUNDOS.Size = new System.Drawing.Size(21, 22);
            this.label_LONG_Delay_SEGUNDOS.TabIndex = 165;
            this.label_LONG_Delay_SEGUNDOS.Text = "s";
            //
            // groupBox_INST
            // 
            this.groupBox_INST.Controls.Add(this.label_INST_I_AMPER);
            this.groupBox_INST.Controls.Add(this.label_I_INST_F_xISF);
            this.groupBox_INST.Controls.Add(this.label_INST_xISF);
            this.groupBox_INST.Controls.Add(this.maskedTextBox_I_INST_F);
            this.groupBox_INST.Controls.Add(this.label_INST_I);
            this.groupBox_INST.Location = new System.Drawing.Point(128, 295);
            this.groupBox_INST.Name = "groupBox_INST";
            this.groupBox_INST.Size = new System.Drawing.Size(563, 50);
            this.groupBox_INST.TabIndex = 352;
            this.groupBox_INST.TabStop = false;
            this.groupBox_INST.Text = "INST - Sobrecorrente de FASE por instantâneo";
            //
            // label_INST_I_AMPER
            // 
            this.label_INST_I_AMPER.AutoSize = true;
            this.label_INST_I_AMPER.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_INST_I_AMPER.Location = new System.Drawing.Point(542, 19);
            this.label_INST_I_AMPER.Name = "label_INST_I_AMPER";
            this.label_INST_I_AMPER.Size = new System.Drawing.Size(23, 22);
            this.label_INST_I_AMPER.TabIndex = 483;
            this.label_INST_I_AMPER.Text = "A";
            //
            // label_I_INST_F_xISF
            // 
            this.label_I_INST_F_xISF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_I_INST_F_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_I_INST_F_xISF.Location = new System.Drawing.Point(464, 19);
            this.label_I_INST_F_xISF.Name = "label_I_INST_F_xISF";
            this.label_I_INST_F_xISF.Size = new System.Drawing.Size(76, 22);
            this.label_I_INST_F_xISF.TabIndex = 482;
            this.label_I_INST_F_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_INST_xISF
            // 
            this.label_INST_xISF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_INST_xISF.Location = new System.Drawing.Point(414, 19);
            this.label_INST_xISF.Name = "label_INST_xISF";
            this.label_INST_xISF.Size = new System.Drawing.Size(47, 22);
            this.label_INST_xISF.TabIndex = 481;
            this.label_INST_xISF.Text = "x ISF =";
            this.label_INST_xISF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // maskedTextBox_I_INST_F
            // 
            this.maskedTextBox_I_INST_F.BackColor = System.Drawing.Color.Red;
            this.maskedTextBox_I_INST_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                System.Drawing.FontStyle.Bold);
            this.maskedTextBox_I_INST_F.ForeColor = System.Drawing.Color.White;
            this.maskedTextBox_I_INST_F.Location = new System.Drawing.Point(336, 19);
            this.maskedTextBox_I_INST_F.Name = "maskedTextBox_I_INST_F";
            this.maskedTextBox_I_INST_F.Size = new System.Drawing.Size(76, 22);
            this.maskedTextBox_I_INST_F.TabIndex = 352;
            this.maskedTextBox_I_INST_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_I_INST_F_TypeValidationCompleted);
            this.maskedTextBox_I_INST_F.KeyPress += new KeyPressEventHandler(this.maskedTextBox_I_INST_F_KeyPress);
            //
            // label_INST_I
            // 
            this.label_INST_I.AutoSize = true;
            this.label_INST_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_INST_I.Location = new System.Drawing.Point(5, 24);
            this.label_INST_I.Name = "label_INST_I";
            this.label_INST_I.Size = new System.Drawing.Size(289, 16);
            this.label_INST_I.TabIndex = 19;
            this.label_INST_I.Text = "Iinst. = Corrente de instantâneo de fase I>>> (50)";
            //
            // panel_configuracoes
            // 
            this.panel_configuracoes.Controls.Add(this.groupBox_calibracao);
            this.panel_configuracoes.Location = new System.Drawing.Point(0, 0);
            this.panel_configuracoes.Name = "panel_configuracoes";
            this.panel_configuracoes.Size = new System.Drawing.Size(991, 557);
            this.panel_configuracoes.TabIndex = 1663;
            //
            // groupBox_calibracao
            // 
            this.groupBox_calibracao.Controls.Add(this.button_gravar_calibracao);
            this.groupBox_calibracao.Controls.Add(this.maskedTextBox_Calibracao_IG);
            this.groupBox_calibracao.Controls.Add(this.maskedTextBox_Calibracao_IC);
            this.groupBox_calibracao.Controls.Add(this.maskedTextBox_Calibracao_IB);
            this.groupBox_calibracao.Controls.Add(this.maskedTextBox_Calibracao_IA);
            this.groupBox_calibracao.Controls.Add(label_calibracao_IG);
            this.groupBox_calibracao.Controls.Add(label_Calibracao_IC);
            this.groupBox_calibracao.Controls.Add(label_calibracao_IB);
            this.groupBox_calibracao.Controls.Add(label_calibracao_IA);
            this.groupBox_calibracao.Location = new System.Drawing.Point(718, 295);
            this.groupBox_calibracao.Name = "groupBox_calibracao";
            this.groupBox_calibracao.Size = new System.Drawing.Size(250, 152);
            this.groupBox_calibracao.TabIndex = 0;
            this.groupBox_calibracao.TabStop = false;
            this.groupBox_calibracao.Text = "Calibração";
            // 
            // button_gravar_calibracao
            // 
            this.button_gravar_calibracao.Location = new System.Drawing.Point(141, 26);
            this.button_gravar_calibracao.Name = "button_gravar_calibracao";
            this.button_gravar_calibracao.Size = new System.Drawing.Size(102, 114);
            this.button_gravar_calibracao.TabIndex = 8;
            this.button_gravar_calibracao.Text = "Gravar Calibração";
            this.button_gravar_calibracao.UseVisualStyleBackColor = true;
            this.button_gravar_calibracao.Click += new System.EventHandler(this.button_gravar_calibracao_Click);
            // 
            // maskedTextBox_Calibracao_IG
            // 
            this.maskedTextBox_Calibracao_IG.Location = new System.Drawing.Point(35, 116);
            this.maskedTextBox_Calibracao_IG.Name = "maskedTextBox_Calibracao_IG";
            this.maskedTextBox_Calibracao_IG.Size = new System.Drawing.Size(100, 24);
            this.maskedTextBox_Calibracao_IG.TabIndex = 7;
            this.maskedTextBox_Calibracao_IG.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_Calibracao_IG_TypeValidationCompleted);
            this.maskedTextBox_Calibracao_IG.KeyPress += new KeyPressEventHandler(this.maskedTextBox_Calibracao_IG_KeyPress);
            // 
            // maskedTextBox_Calibracao_IC
            // 
            this.maskedTextBox_Calibracao_IC.Location = new System.Drawing.Point(35, 86);
            this.maskedTextBox_Calibracao_IC.Name = "maskedTextBox_Calibracao_IC";
            this.maskedTextBox_Calibracao_IC.Size = new System.Drawing.Size(100, 24);
            this.maskedTextBox_Calibracao_IC.TabIndex = 6;
            this.maskedTextBox_Calibracao_IC.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_Calibracao_IC_TypeValidationCompleted);
            this.maskedTextBox_Calibracao_IC.KeyPress += new KeyPressEventHandler(this.maskedTextBox_Calibracao_IC_KeyPress);
            // 
            // maskedTextBox_Calibracao_IB
            // 
            this.maskedTextBox_Calibracao_IB.Location = new System.Drawing.Point(35, 56);
            this.maskedTextBox_Calibracao_IB.Name = "maskedTextBox_Calibracao_IB";
            this.maskedTextBox_Calibracao_IB.Size = new System.Drawing.Size(100, 24);
            this.maskedTextBox_Calibracao_IB.TabIndex = 5;
            this.maskedTextBox_Calibracao_IB.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_Calibracao_IB_TypeValidationCompleted);
            this.maskedTextBox_Calibracao_IB.KeyPress += new KeyPressEventHandler(this.maskedTextBox_Calibracao_IB_KeyPress);
            // 
            // maskedTextBox_Calibracao_IA
            // 
            this.maskedTextBox_Calibracao_IA.Location = new System.Drawing.Point(35, 26);
            this.maskedTextBox_Calibracao_IA.Name = "maskedTextBox_Calibracao_IA";
            this.maskedTextBox_Calibracao_IA.Size = new System.Drawing.Size(100, 24);
            this.maskedTextBox_Calibracao_IA.TabIndex = 4;
            this.maskedTextBox_Calibracao_IA.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_Calibracao_IA_TypeValidationCompleted);
            this.maskedTextBox_Calibracao_IA.KeyPress += new KeyPressEventHandler(this.maskedTextBox_Calibracao_IA_KeyPress);
            //
            // tabPage_comunicacao
            // 
            this.tabPage_comunicacao.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage_comunicacao.Controls.Add(this.groupBox_Serial_PC);
            this.tabPage_comunicacao.Controls.Add(this.groupBox_Serial_RELE);
            this.tabPage_comunicacao.Controls.Add(this.panel_comunicacao);
            this.tabPage_comunicacao.Location = new System.Drawing.Point(4, 27);
            this.tabPage_comunicacao.Name = "tabPage_comunicacao";
            this.tabPage_comunicacao.Size = new System.Drawing.Size(991, 557);
            this.tabPage_comunicacao.TabIndex = 3;
            this.tabPage_comunicacao.Text = "Comunicação";
            this.tabPage_comunicacao.UseVisualStyleBackColor = true;            
            // 
            // groupBox_Serial_PC
            // 
            this.groupBox_Serial_PC.Controls.Add(this.comboBox_Paridade_Comp);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_PARIDADE_PC);
            this.groupBox_Serial_PC.Controls.Add(this.maskedTextBox_tentativas);
            this.groupBox_Serial_PC.Controls.Add(this.maskedTextBox_tempo_retransmissao);
            this.groupBox_Serial_PC.Controls.Add(this.button_SearchCOM);
            this.groupBox_Serial_PC.Controls.Add(this.comboBox_stopbit_comp);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_STOPBIT_PC);
            this.groupBox_Serial_PC.Controls.Add(this.maskedTextBox_endereco_computador);
            this.groupBox_Serial_PC.Controls.Add(this.comboBox_seleciona_BPS_computador);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_BPS_PC);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_END_PC);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_COM_PC);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_TENTATIVAS_PC);
            this.groupBox_Serial_PC.Controls.Add(this.label_SERIAL_TEMPO_PC);
            this.groupBox_Serial_PC.Controls.Add(this.comboBox_seleciona_com);
            this.groupBox_Serial_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Serial_PC.Location = new System.Drawing.Point(8, 12);
            this.groupBox_Serial_PC.Name = "groupBox_Serial_PC";
            this.groupBox_Serial_PC.Size = new System.Drawing.Size(302, 227);
            this.groupBox_Serial_PC.TabIndex = 500;
            this.groupBox_Serial_PC.TabStop = false;
            this.groupBox_Serial_PC.Text = "Computador";
            // 
            // label_SERIAL_PARIDADE_PC
            // 
            this.label_SERIAL_PARIDADE_PC.AutoSize = true;
            this.label_SERIAL_PARIDADE_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_PARIDADE_PC.Location = new System.Drawing.Point(6, 135);
            this.label_SERIAL_PARIDADE_PC.Name = "label_SERIAL_PARIDADE_PC";
            this.label_SERIAL_PARIDADE_PC.Size = new System.Drawing.Size(64, 16);
            this.label_SERIAL_PARIDADE_PC.TabIndex = 504;
            this.label_SERIAL_PARIDADE_PC.Text = "Paridade";
            // 
            // label_SERIAL_STOPBIT_PC
            // 
            this.label_SERIAL_STOPBIT_PC.AutoSize = true;
            this.label_SERIAL_STOPBIT_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_STOPBIT_PC.Location = new System.Drawing.Point(6, 107);
            this.label_SERIAL_STOPBIT_PC.Name = "label_SERIAL_STOPBIT_PC";
            this.label_SERIAL_STOPBIT_PC.Size = new System.Drawing.Size(51, 16);
            this.label_SERIAL_STOPBIT_PC.TabIndex = 489;
            this.label_SERIAL_STOPBIT_PC.Text = "StopBit";
            // 
            // label_SERIAL_BPS_PC
            // 
            this.label_SERIAL_BPS_PC.AutoSize = true;
            this.label_SERIAL_BPS_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_BPS_PC.Location = new System.Drawing.Point(6, 79);
            this.label_SERIAL_BPS_PC.Name = "label_SERIAL_BPS_PC";
            this.label_SERIAL_BPS_PC.Size = new System.Drawing.Size(47, 16);
            this.label_SERIAL_BPS_PC.TabIndex = 487;
            this.label_SERIAL_BPS_PC.Text = "B.P.S. ";
            // 
            // label_SERIAL_END_PC
            // 
            this.label_SERIAL_END_PC.AutoSize = true;
            this.label_SERIAL_END_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_END_PC.Location = new System.Drawing.Point(6, 51);
            this.label_SERIAL_END_PC.Name = "label_SERIAL_END_PC";
            this.label_SERIAL_END_PC.Size = new System.Drawing.Size(67, 16);
            this.label_SERIAL_END_PC.TabIndex = 488;
            this.label_SERIAL_END_PC.Text = "Endereço";
            // 
            // label_SERIAL_COM_PC
            // 
            this.label_SERIAL_COM_PC.AutoSize = true;
            this.label_SERIAL_COM_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_COM_PC.Location = new System.Drawing.Point(6, 23);
            this.label_SERIAL_COM_PC.Name = "label_SERIAL_COM_PC";
            this.label_SERIAL_COM_PC.Size = new System.Drawing.Size(76, 16);
            this.label_SERIAL_COM_PC.TabIndex = 477;
            this.label_SERIAL_COM_PC.Text = "Serial COM";
            // 
            // label_SERIAL_TENTATIVAS_PC
            // 
            this.label_SERIAL_TENTATIVAS_PC.AutoSize = true;
            this.label_SERIAL_TENTATIVAS_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_TENTATIVAS_PC.Location = new System.Drawing.Point(6, 195);
            this.label_SERIAL_TENTATIVAS_PC.Name = "label_SERIAL_TENTATIVAS_PC";
            this.label_SERIAL_TENTATIVAS_PC.Size = new System.Drawing.Size(71, 16);
            this.label_SERIAL_TENTATIVAS_PC.TabIndex = 435;
            this.label_SERIAL_TENTATIVAS_PC.Text = "Tentativas";
            // 
            // label_SERIAL_TEMPO_PC
            // 
            this.label_SERIAL_TEMPO_PC.AutoSize = true;
            this.label_SERIAL_TEMPO_PC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_TEMPO_PC.Location = new System.Drawing.Point(6, 167);
            this.label_SERIAL_TEMPO_PC.Name = "label_SERIAL_TEMPO_PC";
            this.label_SERIAL_TEMPO_PC.Size = new System.Drawing.Size(52, 16);
            this.label_SERIAL_TEMPO_PC.TabIndex = 434;
            this.label_SERIAL_TEMPO_PC.Text = "Tempo";
            // 
            // groupBox_Serial_RELE
            // 
            this.groupBox_Serial_RELE.Controls.Add(this.comboBox_hbl);
            this.groupBox_Serial_RELE.Controls.Add(this.label_SERIAL_HBL_RELE);
            this.groupBox_Serial_RELE.Controls.Add(this.comboBox_StopBit);
            this.groupBox_Serial_RELE.Controls.Add(this.comboBox_BPS);
            this.groupBox_Serial_RELE.Controls.Add(this.label_SERIAL_BPS_RELE);
            this.groupBox_Serial_RELE.Controls.Add(this.label_SERIAL_END_RELE);
            this.groupBox_Serial_RELE.Controls.Add(this.label_SERIAL_STOPBIT_RELE);
            this.groupBox_Serial_RELE.Controls.Add(this.maskedTextBox_endereco_rede);
            this.groupBox_Serial_RELE.Location = new System.Drawing.Point(327, 12);
            this.groupBox_Serial_RELE.Name = "groupBox_Serial_RELE";
            this.groupBox_Serial_RELE.Size = new System.Drawing.Size(260, 227);
            this.groupBox_Serial_RELE.TabIndex = 499;
            this.groupBox_Serial_RELE.TabStop = false;
            this.groupBox_Serial_RELE.Text = "Serial";            
            // 
            // label_SERIAL_HBL_RELE
            // 
            this.label_SERIAL_HBL_RELE.AutoSize = true;
            this.label_SERIAL_HBL_RELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_HBL_RELE.Location = new System.Drawing.Point(6, 167);
            this.label_SERIAL_HBL_RELE.Name = "label_SERIAL_HBL_RELE";
            this.label_SERIAL_HBL_RELE.Size = new System.Drawing.Size(72, 16);
            this.label_SERIAL_HBL_RELE.TabIndex = 499;
            this.label_SERIAL_HBL_RELE.Text = "Hab. Prog.";
            // 
            // label_SERIAL_BPS_RELE
            // 
            this.label_SERIAL_BPS_RELE.AutoSize = true;
            this.label_SERIAL_BPS_RELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_BPS_RELE.Location = new System.Drawing.Point(6, 79);
            this.label_SERIAL_BPS_RELE.Name = "label_SERIAL_BPS_RELE";
            this.label_SERIAL_BPS_RELE.Size = new System.Drawing.Size(44, 16);
            this.label_SERIAL_BPS_RELE.TabIndex = 351;
            this.label_SERIAL_BPS_RELE.Text = "B.P.S.";
            // 
            // label_SERIAL_END_RELE
            // 
            this.label_SERIAL_END_RELE.AutoSize = true;
            this.label_SERIAL_END_RELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_END_RELE.Location = new System.Drawing.Point(6, 51);
            this.label_SERIAL_END_RELE.Name = "label_SERIAL_END_RELE";
            this.label_SERIAL_END_RELE.Size = new System.Drawing.Size(67, 16);
            this.label_SERIAL_END_RELE.TabIndex = 353;
            this.label_SERIAL_END_RELE.Text = "Endereço";
            // 
            // label_SERIAL_STOPBIT_RELE
            // 
            this.label_SERIAL_STOPBIT_RELE.AutoSize = true;
            this.label_SERIAL_STOPBIT_RELE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SERIAL_STOPBIT_RELE.Location = new System.Drawing.Point(6, 107);
            this.label_SERIAL_STOPBIT_RELE.Name = "label_SERIAL_STOPBIT_RELE";
            this.label_SERIAL_STOPBIT_RELE.Size = new System.Drawing.Size(51, 16);
            this.label_SERIAL_STOPBIT_RELE.TabIndex = 355;
            this.label_SERIAL_STOPBIT_RELE.Text = "StopBit";
            // 
            // panel_comunicacao
            // 
            this.panel_comunicacao.Location = new System.Drawing.Point(0, 0);
            this.panel_comunicacao.Name = "panel_comunicacao";
            this.panel_comunicacao.Size = new System.Drawing.Size(991, 557);
            this.panel_comunicacao.TabIndex = 1663;
            // 
            // tabPage_medicoes
            // 
            this.tabPage_medicoes.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage_medicoes.Controls.Add(this.groupBox_rearme_reset);
            this.tabPage_medicoes.Controls.Add(this.groupBox_comando_remoto_rele);
            this.tabPage_medicoes.Controls.Add(this.groupBox_saidas_rele);
            this.tabPage_medicoes.Controls.Add(this.groupBox_entradas_logicas);
            this.tabPage_medicoes.Controls.Add(this.textBox_Modelo);
            this.tabPage_medicoes.Controls.Add(this.groupBox_TRIP);
            this.tabPage_medicoes.Controls.Add(this.checkBox_ciclico);
            this.tabPage_medicoes.Controls.Add(this.button_ler_medidas_sinalizacoes_6104_7104);
            this.tabPage_medicoes.Controls.Add(this.label_medicoes_modelo);
            this.tabPage_medicoes.Controls.Add(this.label_medicoes_versao);
            this.tabPage_medicoes.Controls.Add(this.textBox_reg137_versao);
            this.tabPage_medicoes.Controls.Add(this.textBox_reg136_tipo);
            this.tabPage_medicoes.Controls.Add(this.label_medicoes_Identificador);
            this.tabPage_medicoes.Controls.Add(this.groupBox_correntes);
            this.tabPage_medicoes.Controls.Add(this.groupBox_maximas_correntes);
            this.tabPage_medicoes.Controls.Add(this.panel_medicoes);
            this.tabPage_medicoes.Location = new System.Drawing.Point(4, 27);
            this.tabPage_medicoes.Name = "tabPage_medicoes";
            this.tabPage_medicoes.Size = new System.Drawing.Size(991, 557);             
            this.tabPage_medicoes.TabIndex = 2;
            this.tabPage_medicoes.Text = "Medições";
            this.tabPage_medicoes.UseVisualStyleBackColor = true;
            //
            // groupBox_rearme_reset
            //
            this.groupBox_rearme_reset.Controls.Add(this.label_Rearme_max_min);
            this.groupBox_rearme_reset.Controls.Add(this.button_rearme_max_min);
            this.groupBox_rearme_reset.Controls.Add(this.label_Reset_bandeirolas);
            this.groupBox_rearme_reset.Controls.Add(this.button_reset_bandeirolas);
            this.groupBox_rearme_reset.Location = new System.Drawing.Point(685, 325);
            this.groupBox_rearme_reset.Name = "groupBox_rearme_reset";
            this.groupBox_rearme_reset.Size = new System.Drawing.Size(247, 83);
            this.groupBox_rearme_reset.TabIndex = 1661;
            this.groupBox_rearme_reset.TabStop = false;
            this.groupBox_rearme_reset.Text = "Rearme/Reset";
            // 
            // label_Rearme_max_min
            // 
            this.label_Rearme_max_min.AutoSize = true;
            this.label_Rearme_max_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Rearme_max_min.Location = new System.Drawing.Point(40, 58);
            this.label_Rearme_max_min.Name = "label_Rearme_max_min";
            this.label_Rearme_max_min.Size = new System.Drawing.Size(132, 16);
            this.label_Rearme_max_min.TabIndex = 417;
            this.label_Rearme_max_min.Text = "Rearme de máx/mín.";
            // 
            // label_Reset_bandeirolas
            // 
            this.label_Reset_bandeirolas.AutoSize = true;
            this.label_Reset_bandeirolas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Reset_bandeirolas.Location = new System.Drawing.Point(40, 25);
            this.label_Reset_bandeirolas.Name = "label_Reset_bandeirolas";
            this.label_Reset_bandeirolas.Size = new System.Drawing.Size(141, 16);
            this.label_Reset_bandeirolas.TabIndex = 415;
            this.label_Reset_bandeirolas.Text = "Reset de bandeirolas.";
            // 
            // groupBox_comando_remoto_rele
            // 
            this.groupBox_comando_remoto_rele.Controls.Add(this.checkBox_NA4);
            this.groupBox_comando_remoto_rele.Controls.Add(this.checkBox_NA3);
            this.groupBox_comando_remoto_rele.Location = new System.Drawing.Point(685, 162);
            this.groupBox_comando_remoto_rele.Name = "groupBox_comando_remoto_rele";
            this.groupBox_comando_remoto_rele.Size = new System.Drawing.Size(50, 139);
            this.groupBox_comando_remoto_rele.TabIndex = 1659;
            this.groupBox_comando_remoto_rele.TabStop = false;
            this.groupBox_comando_remoto_rele.Text = "ON";
            // 
            // groupBox_saidas_rele
            // 
            this.groupBox_saidas_rele.Controls.Add(this.label_saida_NA4);
            this.groupBox_saidas_rele.Controls.Add(this.button_saida_NA4);
            this.groupBox_saidas_rele.Controls.Add(this.label_saida_NA3);
            this.groupBox_saidas_rele.Controls.Add(this.button_saida_NA3);
            this.groupBox_saidas_rele.Controls.Add(this.label_saida_Disparo);
            this.groupBox_saidas_rele.Controls.Add(this.button_saida_disparo);
            this.groupBox_saidas_rele.Controls.Add(this.label_saida_NA2);
            this.groupBox_saidas_rele.Controls.Add(this.label_saida_NA1);
            this.groupBox_saidas_rele.Controls.Add(this.button_saida_NA1);
            this.groupBox_saidas_rele.Controls.Add(this.button_saida_NA2);
            this.groupBox_saidas_rele.Location = new System.Drawing.Point(741, 162);
            this.groupBox_saidas_rele.Name = "groupBox_saidas_rele";
            this.groupBox_saidas_rele.Size = new System.Drawing.Size(228, 139);
            this.groupBox_saidas_rele.TabIndex = 1658;
            this.groupBox_saidas_rele.TabStop = false;
            this.groupBox_saidas_rele.Text = "Saída";
            //
            // label_saida_NA4
            //
            this.label_saida_NA4.AutoSize = true;
            this.label_saida_NA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saida_NA4.Location = new System.Drawing.Point(27, 114);
            this.label_saida_NA4.Name = "label_saida_NA4";
            this.label_saida_NA4.Size = new System.Drawing.Size(154, 16);
            this.label_saida_NA4.TabIndex = 405;
            this.label_saida_NA4.Text = "NA4 - Comando Remoto";
            this.label_saida_NA4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saida_NA3
            // 
            this.label_saida_NA3.AutoSize = true;
            this.label_saida_NA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saida_NA3.Location = new System.Drawing.Point(27, 92);
            this.label_saida_NA3.Name = "label_saida_NA3";
            this.label_saida_NA3.Size = new System.Drawing.Size(154, 16);
            this.label_saida_NA3.TabIndex = 401;
            this.label_saida_NA3.Text = "NA3 - Comando Remoto";
            this.label_saida_NA3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label_saida_Disparo
            // 
            this.label_saida_Disparo.AutoSize = true;
            this.label_saida_Disparo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saida_Disparo.Location = new System.Drawing.Point(27, 26);
            this.label_saida_Disparo.Name = "label_saida_Disparo";
            this.label_saida_Disparo.Size = new System.Drawing.Size(98, 16);
            this.label_saida_Disparo.TabIndex = 397;
            this.label_saida_Disparo.Text = "Disparo (TRIP)";
            this.label_saida_Disparo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saida_NA2
            // 
            this.label_saida_NA2.AutoSize = true;
            this.label_saida_NA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saida_NA2.Location = new System.Drawing.Point(27, 70);
            this.label_saida_NA2.Name = "label_saida_NA2";
            this.label_saida_NA2.Size = new System.Drawing.Size(133, 16);
            this.label_saida_NA2.TabIndex = 392;
            this.label_saida_NA2.Text = "NA2 - Partida de Trip";
            this.label_saida_NA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saida_NA1
            // 
            this.label_saida_NA1.AutoSize = true;
            this.label_saida_NA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saida_NA1.Location = new System.Drawing.Point(27, 48);
            this.label_saida_NA1.Name = "label_saida_NA1";
            this.label_saida_NA1.Size = new System.Drawing.Size(75, 16);
            this.label_saida_NA1.TabIndex = 390;
            this.label_saida_NA1.Text = "NA1 - TRIP";
            this.label_saida_NA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // groupBox_entradas_logicas
            //
            this.groupBox_entradas_logicas.Controls.Add(this.button_coil_entrada_XB1);
            this.groupBox_entradas_logicas.Controls.Add(this.label_Entrada_XB1);
            this.groupBox_entradas_logicas.Controls.Add(this.label_Entrada_XB2);
            this.groupBox_entradas_logicas.Controls.Add(this.label_Entrada_XB3);
            this.groupBox_entradas_logicas.Controls.Add(this.button_coil_entrada_XB3);
            this.groupBox_entradas_logicas.Controls.Add(this.button_coil_entrada_XB2);
            this.groupBox_entradas_logicas.Location = new System.Drawing.Point(685, 63);
            this.groupBox_entradas_logicas.Name = "groupBox_entradas_logicas";
            this.groupBox_entradas_logicas.Size = new System.Drawing.Size(278, 85);
            this.groupBox_entradas_logicas.TabIndex = 1657;
            this.groupBox_entradas_logicas.TabStop = false;
            this.groupBox_entradas_logicas.Text = "Entrada";
            //
            // label_Entrada_XB1
            // 
            this.label_Entrada_XB1.AutoSize = true;
            this.label_Entrada_XB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Entrada_XB1.Location = new System.Drawing.Point(27, 23);
            this.label_Entrada_XB1.Name = "label_Entrada_XB1";
            this.label_Entrada_XB1.Size = new System.Drawing.Size(143, 16);
            this.label_Entrada_XB1.TabIndex = 401;
            this.label_Entrada_XB1.Text = "XB1 - Entrada Lógica 1";
            // 
            // label_Entrada_XB2
            // 
            this.label_Entrada_XB2.AutoSize = true;
            this.label_Entrada_XB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Entrada_XB2.Location = new System.Drawing.Point(27, 43);
            this.label_Entrada_XB2.Name = "label_Entrada_XB2";
            this.label_Entrada_XB2.Size = new System.Drawing.Size(143, 16);
            this.label_Entrada_XB2.TabIndex = 396;
            this.label_Entrada_XB2.Text = "XB2 - Entrada Lógica 2";
            // 
            // label_Entrada_XB3
            // 
            this.label_Entrada_XB3.AutoSize = true;
            this.label_Entrada_XB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Entrada_XB3.Location = new System.Drawing.Point(27, 63);
            this.label_Entrada_XB3.Name = "label_Entrada_XB3";
            this.label_Entrada_XB3.Size = new System.Drawing.Size(143, 16);
            this.label_Entrada_XB3.TabIndex = 397;
            this.label_Entrada_XB3.Text = "XB3 - Entrada Lógica 3";
            //            
            // textBox_Modelo
            // 
            this.textBox_Modelo.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Modelo.HideSelection = false;
            this.textBox_Modelo.Location = new System.Drawing.Point(413, 7);
            this.textBox_Modelo.Name = "textBox_Modelo";            
            this.textBox_Modelo.ReadOnly = true;
            this.textBox_Modelo.Size = new System.Drawing.Size(148, 24);
            this.textBox_Modelo.TabIndex = 466;            
            //
            // groupBox_TRIP
            // 
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_61);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_SHORT);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_61);
            this.groupBox_TRIP.Controls.Add(this.panel_TRIP_y);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_INST_IB);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_SHORT_IG);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_SHORT_IA);
            this.groupBox_TRIP.Controls.Add(this.panel_TRIP_x);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_SHORT_IB);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_INST_IA);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_INST_IC);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_SHORT_IC);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_LONG);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_INST);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_A);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_LONG_IA);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_C);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_LONG_IB);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_B);
            this.groupBox_TRIP.Controls.Add(this.label_medicoes_TRIP_G);
            this.groupBox_TRIP.Controls.Add(this.button_coil_TRIP_LONG_IC);
            this.groupBox_TRIP.Location = new System.Drawing.Point(366, 247);
            this.groupBox_TRIP.Name = "groupBox_TRIP";
            this.groupBox_TRIP.Size = new System.Drawing.Size(247, 204);
            this.groupBox_TRIP.TabIndex = 462;
            this.groupBox_TRIP.TabStop = false;
            //
            // button_coil_TRIP_61
            //
            this.button_coil_TRIP_61.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_61.Image")));
            this.button_coil_TRIP_61.Location = new System.Drawing.Point(99, 178);
            this.button_coil_TRIP_61.Name = "button_coil_TRIP_61";
            this.button_coil_TRIP_61.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_61.TabIndex = 1203;
            this.button_coil_TRIP_61.UseVisualStyleBackColor = true;
            //
            // label_medicoes_TRIP_SHORT
            // 
            this.label_medicoes_TRIP_SHORT.AutoSize = true;
            this.label_medicoes_TRIP_SHORT.Location = new System.Drawing.Point(6, 78);
            this.label_medicoes_TRIP_SHORT.Name = "label_medicoes_TRIP_SHORT";
            this.label_medicoes_TRIP_SHORT.Size = new System.Drawing.Size(66, 18);
            this.label_medicoes_TRIP_SHORT.TabIndex = 1198;
            this.label_medicoes_TRIP_SHORT.Text = "SHORT";
            // 
            // label_medicoes_TRIP_61
            // 
            this.label_medicoes_TRIP_61.AutoSize = true;
            this.label_medicoes_TRIP_61.Location = new System.Drawing.Point(94, 157);
            this.label_medicoes_TRIP_61.Name = "label_medicoes_TRIP_61";
            this.label_medicoes_TRIP_61.Size = new System.Drawing.Size(26, 18);
            this.label_medicoes_TRIP_61.TabIndex = 1202;
            this.label_medicoes_TRIP_61.Text = "61";
            // 
            // panel_TRIP_y
            // 
            this.panel_TRIP_y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;            
            this.panel_TRIP_y.Location = new System.Drawing.Point(76, 13);
            this.panel_TRIP_y.Name = "panel_TRIP_y";
            this.panel_TRIP_y.Size = new System.Drawing.Size(1, 115);
            this.panel_TRIP_y.TabIndex = 1194;
            //
            // button_coil_TRIP_INST_IB
            //
            this.button_coil_TRIP_INST_IB.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_INST_IB.Image")));
            this.button_coil_TRIP_INST_IB.Location = new System.Drawing.Point(127, 100);
            this.button_coil_TRIP_INST_IB.Name = "button_coil_TRIP_INST_IB";
            this.button_coil_TRIP_INST_IB.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_INST_IB.TabIndex = 1197;
            this.button_coil_TRIP_INST_IB.UseVisualStyleBackColor = true;
            //
            // button_coil_TRIP_SHORT_IG
            //
            this.button_coil_TRIP_SHORT_IG.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_SHORT_IG.Image")));
            this.button_coil_TRIP_SHORT_IG.Location = new System.Drawing.Point(205, 78);
            this.button_coil_TRIP_SHORT_IG.Name = "button_coil_TRIP_SHORT_IG";
            this.button_coil_TRIP_SHORT_IG.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_SHORT_IG.TabIndex = 1202;
            this.button_coil_TRIP_SHORT_IG.UseVisualStyleBackColor = true;
            //
            // button_coil_TRIP_SHORT_IA
            //
            this.button_coil_TRIP_SHORT_IA.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_SHORT_IA.Image")));
            this.button_coil_TRIP_SHORT_IA.Location = new System.Drawing.Point(88, 78);
            this.button_coil_TRIP_SHORT_IA.Name = "button_coil_TRIP_SHORT_IA";
            this.button_coil_TRIP_SHORT_IA.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_SHORT_IA.TabIndex = 1199;
            this.button_coil_TRIP_SHORT_IA.UseVisualStyleBackColor = true;
            //
            // panel_TRIP_x
            // 
            this.panel_TRIP_x.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_TRIP_x.Location = new System.Drawing.Point(10, 47);
            this.panel_TRIP_x.Name = "panel_TRIP_x";
            this.panel_TRIP_x.Size = new System.Drawing.Size(220, 1);
            this.panel_TRIP_x.TabIndex = 1193;
            //
            // button_coil_TRIP_SHORT_IB
            //
            this.button_coil_TRIP_SHORT_IB.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_SHORT_IB.Image")));
            this.button_coil_TRIP_SHORT_IB.Location = new System.Drawing.Point(127, 78);
            this.button_coil_TRIP_SHORT_IB.Name = "button_coil_TRIP_SHORT_IB";
            this.button_coil_TRIP_SHORT_IB.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_SHORT_IB.TabIndex = 1200;
            this.button_coil_TRIP_SHORT_IB.UseVisualStyleBackColor = true;
            //
            // button_coil_TRIP_INST_IA
            //
            this.button_coil_TRIP_INST_IA.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_INST_IA.Image")));
            this.button_coil_TRIP_INST_IA.Location = new System.Drawing.Point(88, 100);
            this.button_coil_TRIP_INST_IA.Name = "button_coil_TRIP_INST_IA";
            this.button_coil_TRIP_INST_IA.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_INST_IA.TabIndex = 468;
            this.button_coil_TRIP_INST_IA.UseVisualStyleBackColor = true;
            //
            // button_coil_TRIP_INST_IC
            //
            this.button_coil_TRIP_INST_IC.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_INST_IC.Image")));
            this.button_coil_TRIP_INST_IC.Location = new System.Drawing.Point(166, 100);
            this.button_coil_TRIP_INST_IC.Name = "button_coil_TRIP_INST_IC";
            this.button_coil_TRIP_INST_IC.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_INST_IC.TabIndex = 467;
            this.button_coil_TRIP_INST_IC.UseVisualStyleBackColor = true;
            //
            // button_coil_TRIP_SHORT_IC
            //
            this.button_coil_TRIP_SHORT_IC.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_SHORT_IC.Image")));
            this.button_coil_TRIP_SHORT_IC.Location = new System.Drawing.Point(166, 78);
            this.button_coil_TRIP_SHORT_IC.Name = "button_coil_TRIP_SHORT_IC";
            this.button_coil_TRIP_SHORT_IC.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_SHORT_IC.TabIndex = 1201;
            this.button_coil_TRIP_SHORT_IC.UseVisualStyleBackColor = true;
            //
            // label_medicoes_TRIP_LONG
            // 
            this.label_medicoes_TRIP_LONG.AutoSize = true;
            this.label_medicoes_TRIP_LONG.Location = new System.Drawing.Point(6, 56);
            this.label_medicoes_TRIP_LONG.Name = "label_medicoes_TRIP_LONG";
            this.label_medicoes_TRIP_LONG.Size = new System.Drawing.Size(55, 18);
            this.label_medicoes_TRIP_LONG.TabIndex = 461;
            this.label_medicoes_TRIP_LONG.Text = "LONG";
            // 
            // label_medicoes_TRIP_INST
            // 
            this.label_medicoes_TRIP_INST.AutoSize = true;
            this.label_medicoes_TRIP_INST.Location = new System.Drawing.Point(6, 100);
            this.label_medicoes_TRIP_INST.Name = "label_medicoes_TRIP_INST";
            this.label_medicoes_TRIP_INST.Size = new System.Drawing.Size(45, 18);
            this.label_medicoes_TRIP_INST.TabIndex = 457;
            this.label_medicoes_TRIP_INST.Text = "INST";
            // 
            // label_medicoes_TRIP
            // 
            this.label_medicoes_TRIP.AutoSize = true;
            this.label_medicoes_TRIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_medicoes_TRIP.Location = new System.Drawing.Point(6, 16);
            this.label_medicoes_TRIP.Name = "label_medicoes_TRIP";
            this.label_medicoes_TRIP.Size = new System.Drawing.Size(53, 25);
            this.label_medicoes_TRIP.TabIndex = 456;
            this.label_medicoes_TRIP.Text = "Trip";
            // 
            // label_medicoes_TRIP_A
            // 
            this.label_medicoes_TRIP_A.AutoSize = true;
            this.label_medicoes_TRIP_A.ForeColor = System.Drawing.Color.Red;
            this.label_medicoes_TRIP_A.Location = new System.Drawing.Point(87, 18);
            this.label_medicoes_TRIP_A.Name = "label_medicoes_TRIP_A";
            this.label_medicoes_TRIP_A.Size = new System.Drawing.Size(18, 18);
            this.label_medicoes_TRIP_A.TabIndex = 463;
            this.label_medicoes_TRIP_A.Text = "A";
            //
            // button_coil_TRIP_LONG_IA
            // 
            this.button_coil_TRIP_LONG_IA.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_LONG_IA.Image")));
            this.button_coil_TRIP_LONG_IA.Location = new System.Drawing.Point(88, 56);
            this.button_coil_TRIP_LONG_IA.Name = "button_coil_TRIP_LONG_IA";
            this.button_coil_TRIP_LONG_IA.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_LONG_IA.TabIndex = 469;
            this.button_coil_TRIP_LONG_IA.UseVisualStyleBackColor = true;
            //
            // label_medicoes_TRIP_C
            // 
            this.label_medicoes_TRIP_C.AutoSize = true;
            this.label_medicoes_TRIP_C.ForeColor = System.Drawing.Color.Red;
            this.label_medicoes_TRIP_C.Location = new System.Drawing.Point(165, 18);
            this.label_medicoes_TRIP_C.Name = "label_medicoes_TRIP_C";
            this.label_medicoes_TRIP_C.Size = new System.Drawing.Size(20, 18);
            this.label_medicoes_TRIP_C.TabIndex = 465;
            this.label_medicoes_TRIP_C.Text = "C";
            //
            // button_coil_TRIP_LONG_IB
            //
            this.button_coil_TRIP_LONG_IB.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_LONG_IB.Image")));
            this.button_coil_TRIP_LONG_IB.Location = new System.Drawing.Point(127, 56);
            this.button_coil_TRIP_LONG_IB.Name = "button_coil_TRIP_LONG_IB";
            this.button_coil_TRIP_LONG_IB.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_LONG_IB.TabIndex = 470;
            this.button_coil_TRIP_LONG_IB.UseVisualStyleBackColor = true;
            // 
            // label_medicoes_TRIP_B
            // 
            this.label_medicoes_TRIP_B.AutoSize = true;
            this.label_medicoes_TRIP_B.ForeColor = System.Drawing.Color.Red;
            this.label_medicoes_TRIP_B.Location = new System.Drawing.Point(126, 18);
            this.label_medicoes_TRIP_B.Name = "label_medicoes_TRIP_B";
            this.label_medicoes_TRIP_B.Size = new System.Drawing.Size(19, 18);
            this.label_medicoes_TRIP_B.TabIndex = 464;
            this.label_medicoes_TRIP_B.Text = "B";
            // 
            // label_medicoes_TRIP_G
            // 
            this.label_medicoes_TRIP_G.AutoSize = true;
            this.label_medicoes_TRIP_G.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label_medicoes_TRIP_G.Location = new System.Drawing.Point(204, 18);
            this.label_medicoes_TRIP_G.Name = "label_medicoes_TRIP_G";
            this.label_medicoes_TRIP_G.Size = new System.Drawing.Size(21, 18);
            this.label_medicoes_TRIP_G.TabIndex = 466;
            this.label_medicoes_TRIP_G.Text = "G";
            // 
            // button_coil_TRIP_LONG_IC
            // 
            this.button_coil_TRIP_LONG_IC.Image = ((System.Drawing.Image)(resources.GetObject("button_coil_TRIP_LONG_IC.Image")));
            this.button_coil_TRIP_LONG_IC.Location = new System.Drawing.Point(166, 56);
            this.button_coil_TRIP_LONG_IC.Name = "button_coil_TRIP_LONG_IC";
            this.button_coil_TRIP_LONG_IC.Size = new System.Drawing.Size(15, 16);
            this.button_coil_TRIP_LONG_IC.TabIndex = 473;
            this.button_coil_TRIP_LONG_IC.UseVisualStyleBackColor = true;
            //
            // button_ler_medidas_sinalizacoes_6104_7104
            //             
            this.button_ler_medidas_sinalizacoes_6104_7104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_ler_medidas_sinalizacoes_6104_7104.Location = new System.Drawing.Point(588, 15);
            this.button_ler_medidas_sinalizacoes_6104_7104.Name = "button_ler_medidas_sinalizacoes_6104_7104";
            this.button_ler_medidas_sinalizacoes_6104_7104.Size = new System.Drawing.Size(242, 32);
            this.button_ler_medidas_sinalizacoes_6104_7104.TabIndex = 460;
            this.button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  <>";
            this.button_ler_medidas_sinalizacoes_6104_7104.UseVisualStyleBackColor = false;
            this.button_ler_medidas_sinalizacoes_6104_7104.Click += new System.EventHandler(this.button_ler_medidas_sinalizacoes_6104_7104_Click);
            //
            // label_medicoes_modelo
            //             
            this.label_medicoes_modelo.AutoSize = true;
            this.label_medicoes_modelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_medicoes_modelo.Location = new System.Drawing.Point(346, 10);
            this.label_medicoes_modelo.Name = "label_medicoes_modelo";
            this.label_medicoes_modelo.Size = new System.Drawing.Size(61, 20);
            this.label_medicoes_modelo.TabIndex = 459;
            this.label_medicoes_modelo.Text = "Modelo";
            //
            // label_medicoes_versao
            // 
            this.label_medicoes_versao.AutoSize = true;
            this.label_medicoes_versao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_medicoes_versao.Location = new System.Drawing.Point(201, 10);
            this.label_medicoes_versao.Name = "label_medicoes_versao";
            this.label_medicoes_versao.Size = new System.Drawing.Size(52, 16);
            this.label_medicoes_versao.TabIndex = 446;
            this.label_medicoes_versao.Text = "Versão";
            // 
            // textBox_reg137_versao
            // 
            this.textBox_reg137_versao.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_reg137_versao.HideSelection = false;
            this.textBox_reg137_versao.Location = new System.Drawing.Point(255, 7);
            this.textBox_reg137_versao.Name = "textBox_reg137_versao";            
            this.textBox_reg137_versao.ReadOnly = true;
            this.textBox_reg137_versao.Size = new System.Drawing.Size(73, 24);
            this.textBox_reg137_versao.TabIndex = 445;
            // 
            // textBox_reg136_tipo
            // 
            this.textBox_reg136_tipo.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_reg136_tipo.HideSelection = false;
            this.textBox_reg136_tipo.Location = new System.Drawing.Point(97, 7);
            this.textBox_reg136_tipo.Name = "textBox_reg136_tipo";            
            this.textBox_reg136_tipo.ReadOnly = true;
            this.textBox_reg136_tipo.Size = new System.Drawing.Size(92, 24);
            this.textBox_reg136_tipo.TabIndex = 443;
            // 
            // label_medicoes_Identificador
            // 
            this.label_medicoes_Identificador.AutoSize = true;
            this.label_medicoes_Identificador.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_medicoes_Identificador.Location = new System.Drawing.Point(14, 10);
            this.label_medicoes_Identificador.Name = "label_medicoes_Identificador";
            this.label_medicoes_Identificador.Size = new System.Drawing.Size(81, 16);
            this.label_medicoes_Identificador.TabIndex = 444;
            this.label_medicoes_Identificador.Text = "Identificador";
            //
            // groupBox_correntes
            //             
            this.groupBox_correntes.Controls.Add(this.textBox_leitura_IA);
            this.groupBox_correntes.Controls.Add(this.textBox_leitura_IB);
            this.groupBox_correntes.Controls.Add(this.textBox_leitura_IC);
            this.groupBox_correntes.Controls.Add(this.textBox_leitura_IG);
            this.groupBox_correntes.Controls.Add(this.label_Correntes_IA);
            this.groupBox_correntes.Controls.Add(this.label_Correntes_IB);
            this.groupBox_correntes.Controls.Add(this.label_Correntes_IC);
            this.groupBox_correntes.Controls.Add(this.label_Correntes_IG);
            this.groupBox_correntes.Location = new System.Drawing.Point(26, 58);
            this.groupBox_correntes.Name = "groupBox_correntes";
            this.groupBox_correntes.Size = new System.Drawing.Size(247, 142);
            this.groupBox_correntes.TabIndex = 442;
            this.groupBox_correntes.TabStop = false;
            this.groupBox_correntes.Text = "Correntes";
            // 
            // textBox_leitura_IA
            // 
            this.textBox_leitura_IA.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_IA.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_IA.HideSelection = false;
            this.textBox_leitura_IA.Location = new System.Drawing.Point(70, 23);
            this.textBox_leitura_IA.Name = "textBox_leitura_IA";
            this.textBox_leitura_IA.ReadOnly = true;
            this.textBox_leitura_IA.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_IA.TabIndex = 314;
            //
            // textBox_leitura_IB
            // 
            this.textBox_leitura_IB.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_IB.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_IB.HideSelection = false;
            this.textBox_leitura_IB.Location = new System.Drawing.Point(70, 51);
            this.textBox_leitura_IB.Name = "textBox_leitura_IB";
            this.textBox_leitura_IB.ReadOnly = true;
            this.textBox_leitura_IB.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_IB.TabIndex = 311;
            //
            // textBox_leitura_IC
            // 
            this.textBox_leitura_IC.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_IC.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_IC.HideSelection = false;
            this.textBox_leitura_IC.Location = new System.Drawing.Point(70, 79);
            this.textBox_leitura_IC.Name = "textBox_leitura_IC";
            this.textBox_leitura_IC.ReadOnly = true;
            this.textBox_leitura_IC.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_IC.TabIndex = 312;
            //
            // textBox_leitura_IG
            // 
            this.textBox_leitura_IG.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.textBox_leitura_IG.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_IG.HideSelection = false;
            this.textBox_leitura_IG.Location = new System.Drawing.Point(70, 107);
            this.textBox_leitura_IG.Name = "textBox_leitura_IG";
            this.textBox_leitura_IG.ReadOnly = true;
            this.textBox_leitura_IG.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_IG.TabIndex = 313;
            //
            // label_Correntes_IA
            // 
            this.label_Correntes_IA.AutoSize = true;
            this.label_Correntes_IA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Correntes_IA.Location = new System.Drawing.Point(6, 28);
            this.label_Correntes_IA.Name = "label_Correntes_IA";
            this.label_Correntes_IA.Size = new System.Drawing.Size(51, 16);
            this.label_Correntes_IA.TabIndex = 271;
            this.label_Correntes_IA.Text = "Fase A";
            // 
            // label_Correntes_IB
            // 
            this.label_Correntes_IB.AutoSize = true;
            this.label_Correntes_IB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Correntes_IB.Location = new System.Drawing.Point(6, 56);
            this.label_Correntes_IB.Name = "label_Correntes_IB";
            this.label_Correntes_IB.Size = new System.Drawing.Size(51, 16);
            this.label_Correntes_IB.TabIndex = 273;
            this.label_Correntes_IB.Text = "Fase B";
            // 
            // label_Correntes_IC
            // 
            this.label_Correntes_IC.AutoSize = true;
            this.label_Correntes_IC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Correntes_IC.Location = new System.Drawing.Point(6, 84);
            this.label_Correntes_IC.Name = "label_Correntes_IC";
            this.label_Correntes_IC.Size = new System.Drawing.Size(51, 16);
            this.label_Correntes_IC.TabIndex = 275;
            this.label_Correntes_IC.Text = "Fase C";
            // 
            // label_Correntes_IG
            // 
            this.label_Correntes_IG.AutoSize = true;
            this.label_Correntes_IG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Correntes_IG.Location = new System.Drawing.Point(5, 111);
            this.label_Correntes_IG.Name = "label_Correntes_IG";
            this.label_Correntes_IG.Size = new System.Drawing.Size(62, 16);
            this.label_Correntes_IG.TabIndex = 277;
            this.label_Correntes_IG.Text = "N/GS (G)";
            //
            // groupBox_maximas_correntes             
            //             
            this.groupBox_maximas_correntes.Controls.Add(this.label_Max_Correntes_IB);
            this.groupBox_maximas_correntes.Controls.Add(this.label_Max_Correntes_IG);
            this.groupBox_maximas_correntes.Controls.Add(this.textBox_leitura_max_IA);
            this.groupBox_maximas_correntes.Controls.Add(this.textBox_leitura_max_IB);
            this.groupBox_maximas_correntes.Controls.Add(this.textBox_leitura_max_IC);
            this.groupBox_maximas_correntes.Controls.Add(this.textBox_leitura_max_IG);
            this.groupBox_maximas_correntes.Controls.Add(this.label_Max_Correntes_IA);
            this.groupBox_maximas_correntes.Controls.Add(this.label_Max_Correntes_IC);
            this.groupBox_maximas_correntes.Location = new System.Drawing.Point(366, 58);
            this.groupBox_maximas_correntes.Name = "groupBox_maximas_correntes";
            this.groupBox_maximas_correntes.Size = new System.Drawing.Size(247, 142);
            this.groupBox_maximas_correntes.TabIndex = 441;
            this.groupBox_maximas_correntes.TabStop = false;
            this.groupBox_maximas_correntes.Text = "Máximas correntes";
            // 
            // label_Max_Correntes_IB
            // 
            this.label_Max_Correntes_IB.AutoSize = true;
            this.label_Max_Correntes_IB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Correntes_IB.Location = new System.Drawing.Point(9, 56);
            this.label_Max_Correntes_IB.Name = "label_Max_Correntes_IB";
            this.label_Max_Correntes_IB.Size = new System.Drawing.Size(51, 16);
            this.label_Max_Correntes_IB.TabIndex = 302;
            this.label_Max_Correntes_IB.Text = "Fase B";
            // 
            // label_Max_Correntes_IG
            // 
            this.label_Max_Correntes_IG.AutoSize = true;
            this.label_Max_Correntes_IG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Correntes_IG.Location = new System.Drawing.Point(6, 111);
            this.label_Max_Correntes_IG.Name = "label_Max_Correntes_IG";
            this.label_Max_Correntes_IG.Size = new System.Drawing.Size(62, 16);
            this.label_Max_Correntes_IG.TabIndex = 294;
            this.label_Max_Correntes_IG.Text = "N/GS (G)";
            //
            // textBox_leitura_max_IA
            // 
            this.textBox_leitura_max_IA.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_max_IA.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_max_IA.HideSelection = false;
            this.textBox_leitura_max_IA.Location = new System.Drawing.Point(70, 23);
            this.textBox_leitura_max_IA.Name = "textBox_leitura_max_IA";
            this.textBox_leitura_max_IA.ReadOnly = true;
            this.textBox_leitura_max_IA.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_max_IA.TabIndex = 298;
            //
            // textBox_leitura_max_IB
            // 
            this.textBox_leitura_max_IB.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_max_IB.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_max_IB.HideSelection = false;
            this.textBox_leitura_max_IB.Location = new System.Drawing.Point(70, 51);
            this.textBox_leitura_max_IB.Name = "textBox_leitura_max_IB";
            this.textBox_leitura_max_IB.ReadOnly = true;
            this.textBox_leitura_max_IB.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_max_IB.TabIndex = 299;
            //
            // textBox_leitura_max_IC
            // 
            this.textBox_leitura_max_IC.BackColor = System.Drawing.Color.Red;
            this.textBox_leitura_max_IC.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_max_IC.HideSelection = false;
            this.textBox_leitura_max_IC.Location = new System.Drawing.Point(70, 79);
            this.textBox_leitura_max_IC.Name = "textBox_leitura_max_IC";
            this.textBox_leitura_max_IC.ReadOnly = true;
            this.textBox_leitura_max_IC.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_max_IC.TabIndex = 300;
            //
            // textBox_leitura_max_IG
            // 
            this.textBox_leitura_max_IG.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.textBox_leitura_max_IG.ForeColor = System.Drawing.Color.White;
            this.textBox_leitura_max_IG.HideSelection = false;
            this.textBox_leitura_max_IG.Location = new System.Drawing.Point(70, 107);
            this.textBox_leitura_max_IG.Name = "textBox_leitura_max_IG";
            this.textBox_leitura_max_IG.ReadOnly = true;
            this.textBox_leitura_max_IG.Size = new System.Drawing.Size(171, 24);
            this.textBox_leitura_max_IG.TabIndex = 301;
            //
            // label_Max_Correntes_IA
            // 
            this.label_Max_Correntes_IA.AutoSize = true;
            this.label_Max_Correntes_IA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Correntes_IA.Location = new System.Drawing.Point(9, 28);
            this.label_Max_Correntes_IA.Name = "label_Max_Correntes_IA";
            this.label_Max_Correntes_IA.Size = new System.Drawing.Size(51, 16);
            this.label_Max_Correntes_IA.TabIndex = 287;
            this.label_Max_Correntes_IA.Text = "Fase A";
            //
            // label_Max_Correntes_IC
            // 
            this.label_Max_Correntes_IC.AutoSize = true;
            this.label_Max_Correntes_IC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Correntes_IC.Location = new System.Drawing.Point(9, 84);
            this.label_Max_Correntes_IC.Name = "label_Max_Correntes_IC";
            this.label_Max_Correntes_IC.Size = new System.Drawing.Size(51, 16);
            this.label_Max_Correntes_IC.TabIndex = 296;
            this.label_Max_Correntes_IC.Text = "Fase C";
            // 
            // panel_medicoes
            // 
            this.panel_medicoes.Location = new System.Drawing.Point(0, 0);
            this.panel_medicoes.Name = "panel_medicoes";
            this.panel_medicoes.Size = new System.Drawing.Size(991, 557);
            this.panel_medicoes.TabIndex = 1662;
            // 
            //label_tentativas_tela
            // 
            this.label_tentativas_tela.AutoSize = true;
            this.label_tentativas_tela.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tentativas_tela.Location = new System.Drawing.Point(631, 700);
            this.label_tentativas_tela.Name = "label_tentativas_tela";
            this.label_tentativas_tela.Size = new System.Drawing.Size(79, 18);
            this.label_tentativas_tela.TabIndex = 598;
            this.label_tentativas_tela.Text = "Tentativas:";            
            // 
            // label_tentativas
            // 
            this.label_tentativas.AutoSize = true;
            this.label_tentativas.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tentativas.Location = new System.Drawing.Point(716, 700);
            this.label_tentativas.Name = "label_tentativas";
            this.label_tentativas.Size = new System.Drawing.Size(17, 18);
            this.label_tentativas.TabIndex = 599;
            this.label_tentativas.Text = "0";            
            //
            // labelReconectando
            // 
            this.labelReconectando.AutoSize = true;
            this.labelReconectando.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReconectando.Location = new System.Drawing.Point(451, 700);
            this.labelReconectando.Name = "labelReconectando";
            this.labelReconectando.Size = new System.Drawing.Size(109, 18);
            this.labelReconectando.TabIndex = 600;
            this.labelReconectando.Text = "Reconectando:";
            // 
            // label_reconectando
            // 
            this.label_reconectando.AutoSize = true;
            this.label_reconectando.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_reconectando.Location = new System.Drawing.Point(566, 700);
            this.label_reconectando.Name = "label_reconectando";
            this.label_reconectando.Size = new System.Drawing.Size(17, 18);
            this.label_reconectando.TabIndex = 601;
            this.label_reconectando.Text = "0";            
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(991, 721);
            this.Controls.Add(this.label_reconectando);
            this.Controls.Add(this.labelReconectando);
            this.Controls.Add(this.label_tentativas);
            this.Controls.Add(this.label_tentativas_tela);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label_RX);
            this.Controls.Add(this.label_TX);
            this.Controls.Add(this.button_rx);
            this.Controls.Add(this.button_tx);
            this.Controls.Add(this.carregar_config_icone);
            this.Controls.Add(this.ler_config_icone);
            this.Controls.Add(this.button_gravar_arquivo_icone);
            this.Controls.Add(this.button_ler_arquivo_icone);
            this.Controls.Add(this.textBox_mensagens);
            this.Controls.Add(this.button_sair);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calvano Controles Eletrônicos";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.tabControl.ResumeLayout(false);
            this.tabPage_termo.ResumeLayout(false);
            this.tabPage_termo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LOGO_CALVANO)).EndInit();
            this.tabPage_configuracoes.ResumeLayout(false);
            this.tabPage_configuracoes.PerformLayout();
            this.groupBox_61.ResumeLayout(false);
            this.groupBox_61.PerformLayout();
            this.groupBox_GROUND.ResumeLayout(false);
            this.groupBox_GROUND.PerformLayout();
            this.groupBox_RTC.ResumeLayout(false);
            this.groupBox_RTC.PerformLayout();
            this.groupBox_SHORT.ResumeLayout(false);
            this.groupBox_SHORT.PerformLayout();
            this.groupBox_LONG.ResumeLayout(false);
            this.groupBox_LONG.PerformLayout();
            this.groupBox_INST.ResumeLayout(false);
            this.groupBox_INST.PerformLayout();
            this.panel_configuracoes.ResumeLayout(false);
            this.groupBox_calibracao.ResumeLayout(false);
            this.groupBox_calibracao.PerformLayout();
            this.tabPage_comunicacao.ResumeLayout(false);
            groupBox_Serial_PC.ResumeLayout(false);
            groupBox_Serial_PC.PerformLayout();
            groupBox_Serial_RELE.ResumeLayout(false);
            groupBox_Serial_RELE.PerformLayout();            
            this.tabPage_medicoes.ResumeLayout(false);
            this.tabPage_medicoes.PerformLayout();
            groupBox_rearme_reset.ResumeLayout(false);
            groupBox_rearme_reset.PerformLayout();
            groupBox_comando_remoto_rele.ResumeLayout(false);
            groupBox_comando_remoto_rele.PerformLayout();
            groupBox_saidas_rele.ResumeLayout(false);
            groupBox_saidas_rele.PerformLayout();
            groupBox_entradas_logicas.ResumeLayout(false);
            groupBox_entradas_logicas.PerformLayout();
            groupBox_TRIP.ResumeLayout(false);
            groupBox_TRIP.PerformLayout();
            groupBox_correntes.ResumeLayout(false);
            groupBox_correntes.PerformLayout();
            groupBox_maximas_correntes.ResumeLayout(false);
            groupBox_maximas_correntes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
