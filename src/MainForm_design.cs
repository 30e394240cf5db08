/*
 * Holds the state of the main relay window: numeric format codes, scaling constants, baud-rate and
 * register-count constants, and two tables of register attributes kept as flat double arrays. It
 * also holds byte buffers for serial exchanges, progress flags, default file paths and every
 * Windows Forms control field. Because these are instance fields of a partial class, every
 * MainForm method reads and writes them directly, with no accessors between them. The constructor
 * calls InitializeComponent, and the Dispose override releases the component container along with
 * the form.
 */
namespace Microsoft.Samples.SerialTest
{
    using System.IO.Ports;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {	
		/// <summary>
		/// SELECAO shares its numbering with the format codes below and takes 0, so no format code
		/// may reuse 0.
		/// </summary>
		public const double SELECAO 						= 0;
		/// <summary>
		/// These counters and flags start at zero or false, so a new form begins with no reconnect
		/// attempts counted, nothing accepted, and no blinking or timing running.
		/// </summary>
		public int tentativas_reconectar =0;
		public bool aceito = false;
		public bool blink = false;
		public bool piscar = false;
		public bool medindo_tempo = false;
		
		/// <summary>
		/// Format codes run 1 to 38 with no gaps or repeats, so a new code needs 39 or above. Being
		/// double, they compare directly with entries of registro_atributo and medidas_atributo
		/// without a cast.
		/// </summary>
		public const double INT_16							= 1;  					
		public const double INT_16_OFF						= 2;  
		public const double FRAC_8							= 3;  
		public const double FRAC_8_OFF						= 4;  
		public const double INT_ON_OFF						= 5;  
		public const double INT_RELOGIO						= 6;
		public const double INT_8_BPS						= 7; 
		public const double INT_8							= 8;
		public const double NO_TIPO							= 9; 
		public const double NO_MULT							= 10; 
		public const double INT_8_x10  						= 11;
		public const double FRAC_14					        = 12; 
		public const double ANGULO					        = 13; 
		public const double FRAC_9					        = 14; 
		public const double FRAC_7_2				        = 15; 
		public const double FRAC_6					        = 16; 
		public const double FRAC_7					        = 17; 
		public const double FRAC_8_2_CASAS			        = 18; 
		public const double FRAC_8_2_CASAS_1		        = 19; 
		public const double FRAC_11					        = 20; 
		public const double FRAC_4					        = 21; 
		public const double RTC_x1x10				        = 22; 
		public const double POTENCIA				        = 23; 
		public const double FRAC_5_2				        = 24; 
		public const double FRAC_3					        = 25; 
		public const double INT_16_SINALIZADO		        = 26; 
		public const double FRAC_24					        = 27; 
		public const double FRAC_5					        = 28; 
		public const double FRAC_1					        = 29; 
		public const double FRAC_6_ANG				        = 30; 
		public const double FRAC_8_3				        = 31; 
		public const double DATA					        = 32; 
		public const double MSB_FIRST_BCD			        = 33; 
		public const double SIGNED_FRAC_8_7			        = 34; 
		public const double FRAC_8_7				        = 35; 
		public const double FRAC_8_5				        = 36; 
		public const double FRAC_16_16				        = 37; 
		public const double FRAC_4_12				        = 38; 
		
		/// <summary>
		/// Multipliers and divisors shared by the encoders and decoders of programacao_reg.
		/// </summary>
		public const int MULT_POW_8							= 256;
		/// <summary>
		/// Each of these except NO_MULT_10 is the power of two its name points to: MULT_POW_6 is
		/// 2^6 = 64, DIV_FRAC_4_1 is 2^4 = 16, DIV_FRAC_14 is 2^14 = 16384.
		/// </summary>
		public const int MULT_POW_6							= 64;
		public const int DIV_FRAC_4_1						= 16;
		/// <summary>
		/// As a worked number, a raw value of 24576 divided by DIV_FRAC_14 gives 24576 / 16384 =
		/// 1.5.
		/// </summary>
		public const int DIV_FRAC_14						= 16384;
		public const int NO_MULT_10							= 10;
		
		/// <summary>
		/// Relay baud-rate codes: comboBox_BPS stores its selected index, so they follow its item order.
		/// </summary>
		public const byte BPS_0_6							= 0;
		/// <summary>
		/// Eleven codes, 0 through 10, with BPS_9_6 = 4 meaning the fifth item. Inserting or
		/// removing an item in comboBox_BPS shifts every code after it, so these values would have
		/// to be renumbered to match.
		/// </summary>
		public const byte BPS_1_2							= 1;
		public const byte BPS_2_4							= 2;
		public const byte BPS_4_8							= 3;
		public const byte BPS_9_6							= 4;
		public const byte BPS_14_4							= 5;
		public const byte BPS_19_2							= 6;
		public const byte BPS_28_8							= 7;
		public const byte BPS_38_4							= 8;
		public const byte BPS_57_6							= 9;
		public const byte BPS_115_2							= 10;
		
		public const int Tipo_mURP1501		                  = 68;
		
		/// <summary>
		/// These counts are bytes, so each must stay between 0 and 255.
		/// </summary>
		public const byte QUANTIDADE_REGISTROS_CONF_WRITE 	  = 7;
		public const byte QUANTIDADE_REGISTROS_CALIBRACAO_WRITE = 4;
		public const byte QUANTIDADE_REGISTROS_TOTAL		  = 30;
		public const byte QUANTIDADE_REGISTROS_CONF_READ	  = 10;
		public const byte QUANTIDADE_REGISTROS_TIPO_VERSAO	  = 2;
		/// <summary>
		/// Both indices, 3 and 5, fall inside the seven bytes of tipo_versao (valid indices 0 to
		/// 6), so reading either one stays in range.
		/// </summary>
		public const byte INDICE_DO_TIPO					  = 3;
		public const byte INDICE_DA_VERSAO					  = 5;
		/// <summary>
		/// Unlike the byte indices above, these are double, so using one as an array index needs an
		/// explicit cast to int.
		/// </summary>
		public const double RTC_F_INDICE						    = 3;
		public const double RTC_GS_INDICE					        = 17;
		/// <summary>
		/// A block of QUANTIDADE_REGISTROS_MEDIDAS registers starting at INICIO_REGISTROS_MEDIDA
		/// covers 128 through 135.
		/// </summary>
		public const byte INICIO_REGISTROS_MEDIDA			  = 128;
		public const byte QUANTIDADE_REGISTROS_MEDIDAS		  = 8;
		/// <summary>
		/// Both selectors start at 5, and the two selection strings start with fixed text, so the
		/// form has a selection before anything is chosen.
		/// </summary>
		public byte seleciona_1A_5A = 5;
		public byte seleciona_127_220 = 5;
		/// <summary>
		/// ArquivoTeste starts empty rather than null, so string operations on it do not throw
		/// before a name is set.
		/// </summary>
		public string SelecaoProduto = "1501";
		public string SelecaoVersao  = "CLIENTE";
		public string ArquivoTeste   = "";


	    /// <summary>
	    /// registro_atributo holds 217 values, which is 31 groups of QTY_COLUNAS_ATRIBUTO.
	    /// medidas_atributo holds 55 values, which is 11 groups of QTY_COLUNAS_MEDICOES. Changing a
	    /// width without reshaping its table leaves the table no longer made of whole groups.
	    /// </summary>
	    public const int QTY_COLUNAS_ATRIBUTO = 7;
		public const int QTY_COLUNAS_MEDICOES = 5; 
		
		/// <summary>
		/// These private counters have no initializers and start at 0.
		/// </summary>
		private int timer_ciclico;
		private int tentativas_prog;
		private int tentativas_counter;
		private int read_timeout;
		
		/// <summary>
		/// Each group of seven values has a third value running 1, 3, 5 up to 61, two higher than
		/// the group before. Its fourth value stays between 0 and 8. The last two values of several
		/// groups match the bounds in texto_faixa. For example, the second group ends with 100 and
		/// 4000, the numbers in the first range text. The third group ends with 0.296 and 1.265,
		/// where 1.265 is the OFF value quoted in the second range text.
		/// </summary>
		public double[] registro_atributo = new double[] {
			0, 0, 1, 0, 0, 0, 0,
			0, 0, 3, 1, 10, 100, 4000,
			0.01, 20, 5, 4, 10, 0.296, 1.265,
			0.01, 20, 7, 8, 10, 0, 3,
			0.01, 6.499, 9, 3, 10, 2, 36,
			0.01, 6.499, 11, 4, 10, 2, 10,
			0, 5, 13, 3, 10, 0.148, 5,
			0, 5, 15, 4, 10, 2, 12,
			0.1, 2, 17, 1, 10, 100, 4000,
			0.1, 2, 19, 4, 10, 0.199, 1,
			0.01, 20, 21, 3, 10, 0.097, 1,
			0.01, 10, 23, 4, 10, 0.097, 1,
			0.1, 239.9, 25, 8, 10, 0, 8,
			0.1, 239.9, 27, 8, 10, 1, 250,
			1, 250, 29, 8, 10, 1, 2,
			0, 0, 31, 5, 10, 0, 1,
			0, 0, 33, 0, 0, 0, 0,
			0, 0, 35, 0, 0, 0, 0,
			0, 0, 37, 0, 0, 0, 0,
			0, 0, 39, 0, 0, 0, 0,
			0, 0, 41, 0, 0, 0, 0,
			0, 0, 43, 1, 10, 327, 490,
			0, 0, 45, 1, 10, 327, 490,
			0, 0, 47, 1, 10, 327, 490,
			0, 0, 49, 1, 10, 163, 244,
			0, 0, 51, 0, 0, 0, 0,
			0, 0, 53, 0, 0, 0, 0,
			0, 0, 55, 0, 0, 0, 0,
			0, 0, 57, 0, 0, 0, 0,
			0, 0, 59, 0, 0, 0, 0,
			0, 0, 61, 0, 0, 0, 0 };
		/// <summary>
		/// Starts at group 0, the first group of the table.
		/// </summary>
		public int indice_do_atributo = 0;
		/// <summary>
		/// These float fields start at 0f and keep whatever is stored in them until it is
		/// overwritten.
		/// </summary>
		public float tipo_float = 0;
		public float versao_float = 0;
		private float rtc_float = 0;
		private float rtc_gs_float = 0;
		private float rtp_float = 0;
		public float temp_multiplicador = 0;
		private int temp_point = 0;
		private byte comboBox_select = 0;
		private int com_BPS = 0;
		/// <summary>
		/// These buffers have fixed sizes, so writing at an index at or past their length throws
		/// IndexOutOfRangeException instead of growing the buffer.
		/// </summary>
		public byte[] work_buffer = new byte[76];
		public int timer_retry_left_right_cursor = 0;
		public bool left_down = false;
		public bool right_down = false;
		public int mouse_x = 0;
		
		/// <summary>
		/// Each quantity is kept as a separate Low and Hi int, and all six halves start at zero.
		/// </summary>
		public int P_TOTAL_Low = 0;
		public int P_TOTAL_Hi = 0;
		public int MAXIMA_P_TOTAL_Low = 0;
		public int MAXIMA_P_TOTAL_Hi = 0;
		public int MAXIMA_REVERSA_P_TOTAL_Low = 0;
		public int MAXIMA_REVERSA_P_TOTAL_Hi = 0;
		
		/// <summary>
		/// With no initializer, offset_ia starts at 0f.
		/// </summary>
		public float offset_ia; 
		
		//Construction Data 
		public int rele_address;
		/// <summary>
		/// work_txt has no initializer, so it is null until assigned, and calling a member on it
		/// before then throws NullReferenceException.
		/// </summary>
		public string work_txt;
		/// <summary>
		/// Being a byte, this value is limited to 0 through 255.
		/// </summary>
		public byte tempo_termo_de_responsabilidade;
		public string Versao_text = "1.0.0.004";
		public string Produto_text = "mURP1501  ";
		public string Copyright_text = "Copyright 2015 Calvano Controles Eletrônicos";
		public string textoTermo = "Programa para parametrização e leitura do ";
		public string textorele = "Este programa deve ser utilizado em relés com versão igual ou superior à 5.14.";
		/// <summary>
		/// Each group of five values has a third value running 3, 5 up to 23, two apart. Its fourth
		/// value is 3 or 1, and its last value is 3, 17 or 10, with 17 appearing only in the fourth
		/// and eighth groups.
		/// </summary>
		public double[] medidas_atributo = new double[] {
			0, 0, 3, 3, 3,
			0, 0, 5, 3, 3,
			0, 0, 7, 3, 3,
			0, 0, 9, 3, 17,
			0, 0, 11, 3, 3,
			0, 0, 13, 3, 3,
			0, 0, 15, 3, 3,
			0, 0, 17, 3, 17,
			0, 0, 19, 1, 10,
			0, 0, 21, 1, 10,
			0, 0, 23, 1, 10 };
		/// <summary>
		/// Scratch values with no initializer, starting at 0.
		/// </summary>
		public double temp_double;
		public float temp_float;
		/// <summary>
		/// Fifteen range texts written with a decimal comma. The last four repeat the bounds 327 to
		/// 490 (three times) and 163 to 244 that close the four groups of registro_atributo whose
		/// third values are 43 to 49.
		/// </summary>
		public string[] texto_faixa = new string[] {
			"Faixa: 100 à 4000",
			"Faixa: 0,30 à 1,25 + OFF (x ISF)   (off = 1,265)",
			"Faixa: I2T, FLAT ou EI",
			"Faixa: 2,00 à 36,00",
			"Faixa: 2,00 à 9,99 + OFF (x ISF)    (off = 10)",
			"Faixa: 0,15 à 5,00",
			"Faixa: 2,00 à 11,99 + OFF (x ISF)    (off = 12,01)",
			"Faixa: 100 à 4000",
			"Faixa: 0,20 à 0,99 + OFF (x ISG)    (off = 1)",
			"Faixa: 0,10 à 1,00",
			"Faixa: 0,10 à 0,99 + OFF (x ISG)    (off = 1)",
			"Faixa: 327 à 490",
			"Faixa: 327 à 490",
			"Faixa: 327 à 490",
			"Faixa: 163 à 244" };
/// <summary>
/// Starts at 0f, and a float division by it before it is set yields infinity or NaN rather than an
/// exception.
/// </summary>
public float multiplicador_rtc_rtp;


		public byte[] Arquivo_Versao_text = new byte[9];
	    /// <summary>
	    /// As a byte, ptr_buffer ranges from 0 to 255 and, in the default unchecked context, wraps
	    /// to 0 when incremented past 255.
	    /// </summary>
	    public byte ptr_buffer;
		
		/// <summary>
		/// Progress flags for read, write, calibration and pre-read steps all start false, so
		/// nothing counts as in progress when the form opens.
		/// </summary>
		public bool LendoProgEnable = false;
		public bool read_prog = false;
		public bool write_prog1 = false;
		public bool write_calib = false;
		public bool medidas_pre_leitura_config = false;
		public bool oscilo_pre_leitura_config = false;
		public bool perfil_pre_leitura_config = false;
		public bool eventos_pre_leitura_config = false;
		public bool perfil_pre_leitura_medidas = false;
		public bool lendo_perfil_oscilo_eventos = false;
		public bool fixou_cursor_1 = false;
		public bool fixou_cursor_2 = false;
		public bool prog_view_run = false;
		public bool coil_48_pre_leitura_tipo_versao = false;
		public bool coil_49_pre_leitura_tipo_versao = false;
		public bool coil_14_pre_leitura_tipo_versao = false;
		public bool coil_15_pre_leitura_tipo_versao = false;
		public bool perfil_em_tela = false;
		/// <summary>
		/// ativar_coil is the only flag in this group that starts true.
		/// </summary>
		public bool ativar_coil = true;
		
		/// <summary>
		/// The register, measurement and relay buffers are allocated at fixed sizes of 63, 403, 64
		/// and 7 bytes and are zero-filled at construction.
		/// </summary>
		public byte[] programacao_reg = new byte[63];
		public byte[] medidas_reg_6104 = new byte[403];
		public byte[] buffer_rel = new byte[64];
		public byte[] tipo_versao = new byte[7];


		/// <summary>
		/// This default port name is used as given until replaced, so a machine without that port
		/// needs a different name chosen.
		/// </summary>
		public string portname_string = "COM4";
		/// <summary>
		/// Each of these strings holds a single space character.
		/// </summary>
		public string space_string0 = " "; 
		public string space_string1 = " "; 
		public string space_string2 = " "; 
		public string data_txt = "01/01/2000"; 

		/// <summary>
		/// Seven zero-filled bytes at construction.
		/// </summary>
		public byte[] hbl_prog_serial = new byte[7];

		/// <summary>
		/// All three tick values start equal, so a comparison of old against new reports no change
		/// until one of them is updated.
		/// </summary>
		public long time_tic_dnp = 1184150084144;
		public long time_tic_dnp_old = 1184150084144;
		public long time_tic_dnp_new = 1184150084144;
		
		/// <summary>
		/// path_ini and path_config both sit directly inside the folder named by path_RELE, so
		/// moving that folder means editing all three strings. The doubled backslashes are C#
		/// escapes for single ones.
		/// </summary>
		private string path_RELE = "c:\\Calvano\\mURP1501";
		private string path_ini  = "c:\\Calvano\\mURP1501\\mURP1501.ini";
		private string path_config  = "c:\\Calvano\\mURP1501\\mURP1501_default.rcf";
		private System.Windows.Forms.CheckBox checkBox_NA3;
		
		
		//Other Internally Used Variables 
		public string tmp_string = "123456789";
		
		/// <summary>
		/// Has no initializer and stays null until an instance is assigned to it, as does grm
		/// below.
		/// </summary>
		public Serial_modbus modbus;
		
		public FunctionDiagram grm;
		
		/// <summary>
		/// Control fields have no initializers and stay null until assigned, so touching one before
		/// InitializeComponent runs throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.Button button_aceita_termo;
		private System.Windows.Forms.Button button_coil_TRIP_LONG_IA;
        private System.Windows.Forms.Button button_coil_TRIP_LONG_IB;
        private System.Windows.Forms.Button button_coil_TRIP_LONG_IC;
        private System.Windows.Forms.Button button_coil_TRIP_INST_IA;
        private System.Windows.Forms.Button button_coil_TRIP_INST_IB;
        private System.Windows.Forms.Button button_coil_TRIP_INST_IC;
		private System.Windows.Forms.Button button_gravar_arquivo_icone;
		private System.Windows.Forms.Button button_ler_arquivo_icone;
		private System.Windows.Forms.Button button_ler_medidas_sinalizacoes_6104_7104;
		private System.Windows.Forms.Button button_nao_aceita_termo;
		private System.Windows.Forms.Button button_rx;
		private System.Windows.Forms.Button button_tx;
		private System.Windows.Forms.Button carregar_config_icone;
		private System.Windows.Forms.Button ler_config_icone;
		private int revisao_arquivo;
		private System.Windows.Forms.CheckBox checkBox_ciclico;
		private System.Windows.Forms.ComboBox comboBox_CURVA_F;
		private System.Windows.Forms.ComboBox comboBox_seleciona_com;
		private System.Windows.Forms.GroupBox groupBox_LONG;
		private System.Windows.Forms.GroupBox groupBox_maximas_correntes;
		private System.Windows.Forms.GroupBox groupBox_INST;
		private System.Windows.Forms.GroupBox groupBox_SHORT;
		private System.Windows.Forms.GroupBox groupBox_correntes;
		private System.Windows.Forms.GroupBox groupBox_RTC;
		private System.Windows.Forms.GroupBox groupBox_TRIP;
		private System.Windows.Forms.Label label_LONG_Delay_SEGUNDOS;
		private System.Windows.Forms.Label label_INST_I;
		private System.Windows.Forms.Label label_LONG_Slope;
		private System.Windows.Forms.Label label_LONG_Delay;
		private System.Windows.Forms.Label label_LONG_I;
		private System.Windows.Forms.Label label_SHORT_I;
		private System.Windows.Forms.Label label_SHORT_Delay;
		private System.Windows.Forms.Label label_SHORT_Delay_SEGUNDOS;
		private System.Windows.Forms.Label label_GROUND_I;
		private System.Windows.Forms.Label label_GROUND_Delay;
		private System.Windows.Forms.Label label_GROUND_Delay_SEGUNDOS;
		private System.Windows.Forms.Label label_ISF;
		private System.Windows.Forms.Label label_Max_Correntes_IA;
		private System.Windows.Forms.Label label_Max_Correntes_IG;
		private System.Windows.Forms.Label label_Max_Correntes_IC;
		private System.Windows.Forms.Label label_Max_Correntes_IB;
		private System.Windows.Forms.Label label_Correntes_IA;
		private System.Windows.Forms.Label label_Correntes_IB;
		private System.Windows.Forms.Label label_Correntes_IC;
		private System.Windows.Forms.Label label_Correntes_IG;
		private System.Windows.Forms.Label label_medicoes_versao;
		private System.Windows.Forms.Label label_medicoes_Identificador;
		private System.Windows.Forms.Label label_RX;
		private System.Windows.Forms.Label label_TX;
		private System.Windows.Forms.Label label_medicoes_TRIP;
		private System.Windows.Forms.Label label_medicoes_TRIP_INST;
		private System.Windows.Forms.Label label_medicoes_TRIP_LONG;
		private System.Windows.Forms.Label label_medicoes_TRIP_C;
		private System.Windows.Forms.Label label_medicoes_TRIP_B;
		private System.Windows.Forms.Label label_medicoes_TRIP_A;
		private System.Windows.Forms.Label label_medicoes_TRIP_G;
		private System.Windows.Forms.Label label_medicoes_modelo;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_I_INST_F;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_F;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_DT_F;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_DEF_F;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_DEF_N;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_T_DEF_F;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_RTC_RELE;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_endereco_rede;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_tempo_retransmissao;
		private System.Windows.Forms.MaskedTextBox maskedTextBox_tentativas;
		private System.Windows.Forms.Panel panel_TRIP_y;
		private System.Windows.Forms.Panel panel_TRIP_x;
		private System.Windows.Forms.PictureBox pictureBox_LOGO_CALVANO;
		private System.Windows.Forms.RichTextBox richTextBox_termo_texto;
		private System.Windows.Forms.Button button_sair;
		private System.Windows.Forms.Timer timer_piscar;
		private System.Windows.Forms.Timer timerMain;
		private System.Windows.Forms.Timer timer_watch_dog;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage_configuracoes;
		private System.Windows.Forms.TabPage tabPage_medicoes;
		private System.Windows.Forms.TabPage tabPage_termo;
		private System.Windows.Forms.TextBox textBox_mensagens;
		private System.Windows.Forms.TextBox textBox_termo_versao_app;
		private System.Windows.Forms.TextBox textBox_termo_Termo;
		private System.Windows.Forms.TextBox textBox_termo_Copyright;
		private System.Windows.Forms.TextBox textBox_termo_vazio;
		private System.Windows.Forms.TextBox textBox_termo_aparelho;
		private System.Windows.Forms.TextBox textBox_termo_CALVANO;
		private System.Windows.Forms.TextBox textBox_leitura_max_IA;
		private System.Windows.Forms.TextBox textBox_leitura_max_IB;
		private System.Windows.Forms.TextBox textBox_leitura_max_IC;
		private System.Windows.Forms.TextBox textBox_leitura_max_IG;
		private System.Windows.Forms.TextBox textBox_leitura_IA;
		private System.Windows.Forms.TextBox textBox_leitura_IB;
		private System.Windows.Forms.TextBox textBox_leitura_IC;
		private System.Windows.Forms.TextBox textBox_leitura_IG;
		private System.Windows.Forms.TextBox textBox_reg136_tipo;
		private System.Windows.Forms.TextBox textBox_reg137_versao;
		/// <summary>
		/// toolTip1 is public while the other controls are private, so code outside MainForm can
		/// reach only this one directly.
		/// </summary>
		public System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox_GROUND;
		private System.Windows.Forms.Label label_medicoes_TRIP_SHORT;
		private System.Windows.Forms.Button button_coil_TRIP_SHORT_IG;
		private System.Windows.Forms.Button button_coil_TRIP_SHORT_IA;
		private System.Windows.Forms.Button button_coil_TRIP_SHORT_IB;
		private System.Windows.Forms.Button button_coil_TRIP_SHORT_IC;
		
		private System.Windows.Forms.TextBox textBox_Modelo;
		private System.Windows.Forms.CheckBox checkBox_Prog_Hbl;
		private System.Windows.Forms.Label label_tentativas_tela;
		private System.Windows.Forms.Label label_tentativas;
		private System.Windows.Forms.Label labelReconectando;
		private System.Windows.Forms.Label label_reconectando;
		private System.Windows.Forms.Button button_coil_TRIP_61;
		private System.Windows.Forms.Label label_medicoes_TRIP_61;
		
private System.Windows.Forms.GroupBox groupBox_comando_remoto_rele;
private System.Windows.Forms.GroupBox groupBox_saidas_rele;
private System.Windows.Forms.Label label_saida_NA2;
private System.Windows.Forms.Label label_saida_NA1;
private System.Windows.Forms.Button button_saida_NA1;
private System.Windows.Forms.Button button_saida_NA2;
private System.Windows.Forms.GroupBox groupBox_entradas_logicas;
private System.Windows.Forms.Button button_coil_entrada_XB1;
private System.Windows.Forms.Label label_Entrada_XB1;
private System.Windows.Forms.Label label_Entrada_XB2;
private System.Windows.Forms.Button button_coil_entrada_XB2;
private System.Windows.Forms.Label label_Entrada_XB3;
private System.Windows.Forms.Button button_coil_entrada_XB3;
private System.Windows.Forms.Label label_saida_Disparo;
private System.Windows.Forms.Button button_saida_disparo;
private System.Windows.Forms.GroupBox groupBox_rearme_reset;
private System.Windows.Forms.Label label_Reset_bandeirolas;
private System.Windows.Forms.Button button_reset_bandeirolas;
private System.Windows.Forms.Label label_Rearme_max_min;
private System.Windows.Forms.Button button_rearme_max_min;
private System.Windows.Forms.Label label_saida_NA3;
private System.Windows.Forms.Button button_saida_NA3;
private System.Windows.Forms.Label label_Prog_Hbl;



private System.Windows.Forms.TabPage tabPage_comunicacao;
private System.Windows.Forms.GroupBox groupBox_Serial_PC;
private System.Windows.Forms.ComboBox comboBox_Paridade_Comp;
private System.Windows.Forms.Label label_SERIAL_PARIDADE_PC;
private System.Windows.Forms.Button button_SearchCOM;
private System.Windows.Forms.ComboBox comboBox_stopbit_comp;
private System.Windows.Forms.Label label_SERIAL_STOPBIT_PC;
private System.Windows.Forms.MaskedTextBox maskedTextBox_endereco_computador;
private System.Windows.Forms.ComboBox comboBox_seleciona_BPS_computador;
private System.Windows.Forms.Label label_SERIAL_BPS_PC;
private System.Windows.Forms.Label label_SERIAL_END_PC;
private System.Windows.Forms.Label label_SERIAL_COM_PC;
private System.Windows.Forms.Label label_SERIAL_TENTATIVAS_PC;
private System.Windows.Forms.Label label_SERIAL_TEMPO_PC;
private System.Windows.Forms.GroupBox groupBox_Serial_RELE;
private System.Windows.Forms.ComboBox comboBox_hbl;
private System.Windows.Forms.Label label_SERIAL_HBL_RELE;
private System.Windows.Forms.ComboBox comboBox_StopBit;
private System.Windows.Forms.ComboBox comboBox_BPS;
private System.Windows.Forms.Label label_SERIAL_BPS_RELE;
private System.Windows.Forms.Label label_SERIAL_END_RELE;
private System.Windows.Forms.Label label_SERIAL_STOPBIT_RELE;
private System.Windows.Forms.Label label_ISG;
private System.Windows.Forms.MaskedTextBox maskedTextBox_RTC_GS;
private System.Windows.Forms.Label label_saida_NA4;
private System.Windows.Forms.Button button_saida_NA4;
private System.Windows.Forms.Label label_LONG_61;
private System.Windows.Forms.GroupBox groupBox_61;
private System.Windows.Forms.MaskedTextBox maskedTextBox_61;
private System.Windows.Forms.Label label_LONG_xISF;
private System.Windows.Forms.Label label_IP_F_xISF;
private System.Windows.Forms.Label label_61_xISF;
private System.Windows.Forms.Label label_LONG_61_xISF;
private System.Windows.Forms.Label label_IP_DEF_N_xISG;
private System.Windows.Forms.Label label_GROUND_xISG;
private System.Windows.Forms.Label label_IP_DEF_F_xISF;
private System.Windows.Forms.Label label_SHORT_xISF;
private System.Windows.Forms.Label label_I_INST_F_xISF;
private System.Windows.Forms.Label label_INST_xISF;
private System.Windows.Forms.Label label_LONG_61_AMPER;
private System.Windows.Forms.Label label_GROUND_I_AMPER;
private System.Windows.Forms.Label label_SHORT_I_AMPER;
private System.Windows.Forms.Label label_LONG_I_AMPER;
private System.Windows.Forms.Label label_INST_I_AMPER;
private System.Windows.Forms.CheckBox checkBox_NA4;
private System.Windows.Forms.Panel panel_configuracoes;
private System.Windows.Forms.Panel panel_comunicacao;
private System.Windows.Forms.Panel panel_medicoes;
private System.Windows.Forms.Panel panel_termo;
private System.Windows.Forms.GroupBox groupBox_calibracao;
private System.Windows.Forms.MaskedTextBox maskedTextBox_Calibracao_IG;
private System.Windows.Forms.MaskedTextBox maskedTextBox_Calibracao_IC;
private System.Windows.Forms.MaskedTextBox maskedTextBox_Calibracao_IB;
private System.Windows.Forms.MaskedTextBox maskedTextBox_Calibracao_IA;
private System.Windows.Forms.Button button_gravar_calibracao;
private System.Windows.Forms.MaskedTextBox maskedTextBox_T_DEF_N;
private System.Windows.Forms.TextBox textBox_termo_versao_rele;
/// <summary>
/// Container released by Dispose. When it is null, Dispose skips it.
/// </summary>
private IContainer components;
/// <summary>
/// Starts at 0.
/// </summary>
private int numero_da_leitura;

        /// <summary>
        /// Builds the form by calling InitializeComponent. Any constructor logic that uses a
        /// control field has to come after that call.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the component container only when disposing is true, meaning the call came from
        /// Dispose() and not from a finalizer. It then always passes the call to the base Form so
        /// the window and its controls are released in either case. The null check covers a form
        /// where no container was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
