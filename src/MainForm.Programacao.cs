/*
 * Links the relay's programming registers to the form through Modbus requests, on-screen controls
 * and configuration files. Button handlers set a pending flag (write_calib, write_prog1 or a coil
 * flag) and start with ler_tipo_versao_click. The *_click methods load modbus.function_code,
 * modbus.address and crc_ok and then enable timerMain. The frame builders stop timerMain, build a
 * request from programacao_reg, send it through modbus.SendReturnData and restart the timer.
 * programacao_reg is the shared image: bytes 0 to 2 fill the header slots of a read response, so
 * register n sits at offsets 3+2n and 4+2n. The same 63 bytes are saved to and loaded from .rcf
 * files, and programacao_view shows them in the controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Serial sample form.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a read-holding-registers request (function 3) for slave rele_address. The start
        /// register is taken from modbus.address at call time. The register count goes only in the
        /// low byte and the high byte is 0, so QUANTIDADE_REGISTROS_CONF_READ must stay below 256.
        /// The frame is 6 bytes long.
        /// </summary>
        private void ler_prog2()
        {
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 3;

            byte[] buffer = new byte[6];

            // Big-endian split of the start register: an address of 300 gives a high byte of 1 and
            // a low byte of 44. Only values up to 65535 fit in the two bytes.
            address_high = (byte)(modbus.address / 256);
            address_low = (byte)(modbus.address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            buffer[4] = 0;
            buffer[5] = QUANTIDADE_REGISTROS_CONF_READ;

            modbus.SendReturnData(function_code_work, 6, buffer);				
        }
        /// <summary>
        /// Builds the same frame as ler_prog2, byte for byte. The register it reads depends only on
        /// what modbus.address holds when it is called.
        /// </summary>
        private void ler_prog3()
        {
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 3;

            byte[] buffer = new byte[6];

            address_high = (byte)(modbus.address / 256);
            address_low = (byte)(modbus.address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            buffer[4] = 0;
            buffer[5] = QUANTIDADE_REGISTROS_CONF_READ;

            modbus.SendReturnData(function_code_work, 6, buffer);				
        }
        private void update_prog()
        {
            ler_prog_click2();
        }
        private void update_prog2()
        {
            ler_prog_click3();
        }
        /// <summary>
        /// Shows programacao_reg in the controls and then settles the pending flags. The first test
        /// requires medidas_pre_leitura_config to be false, and the second clears that flag. So at
        /// most one of the two branches runs: a finished read either ends the session or goes on to
        /// a measurement read.
        /// </summary>
        private void update_prog3()
        {
            // timerMain is switched off here and stays off after this method returns unless one of
            // the called methods turns it on.
            timerMain.Enabled = false;

            // prog_view_run is raised only around programacao_view, so it is true exactly while
            // the controls are being filled from the registers.
            prog_view_run = true;
            programacao_view();															
            prog_view_run = false; 

            EnableButton_Ler_Rele_Arquivo();	

            if (LendoProgEnable == true && medidas_pre_leitura_config == false)
            {
                LendoProgEnable = false;
                finalizar_comunicacao();
            }
            if (medidas_pre_leitura_config == true)
            {
                medidas_pre_leitura_config = false;
                ler_medidas_click();
            }

            // update_prog3 clears write_calib here and takes no further action for it.
            if (write_calib == true)
            {
                write_calib = false;
            }

			// After a configuration write, the session ends here in the same way as after a plain
			// read.
			if(write_prog1 == true)
			{
				write_prog1 = false;
				finalizar_comunicacao();
            }

        }

        private void button_gravar_calibracao_Click(object sender, System.EventArgs e)
        {
            carregar_calibracao();
        }
        /// <summary>
        /// Marks a calibration write as pending and starts with the type/version read. write_calib
        /// stays set until update_prog3 clears it.
        /// </summary>
        private void carregar_calibracao()
        {
            write_calib = true;
            ler_tipo_versao_click();
        }
        /// <summary>
        /// Clears crc_ok and loads modbus for a function 16 (write multiple registers) request at
        /// register 20, then enables timerMain. write_calibracao builds its frame from
        /// modbus.address, so this method sets the start register it sends.
        /// </summary>
        private void write_calibracao_click()
        {
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = 20;
            timerMain.Enabled = true;
        }
        private void write_calibracao()
        {
            int address = 20;
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 16;

            byte[] buffer = new byte[270]; //[10+254]
            timerMain.Enabled = false;

            // The local address only chooses which bytes of programacao_reg are copied. The start
            // register in the frame comes from modbus.address, so the two agree only while
            // modbus.address is 20, as write_calibracao_click sets it.
            address = 20;
            address_high = (byte)(modbus.address / 256);
            address_low = (byte)(modbus.address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            buffer[4] = 0;
            buffer[5] = QUANTIDADE_REGISTROS_CALIBRACAO_WRITE;
            // The byte count is fixed at 8, which is four registers. The frame is 7 header bytes
            // plus those 8 data bytes, which is why 15 is the length passed below.
            buffer[6] = 8;
            // Register 20 starts at 3 + 20*2 = 43, so bytes 43 to 50 of programacao_reg (registers
            // 20 to 23) are copied to buffer[7..14].
            Array.Copy(programacao_reg, (3 + address * 2), buffer, 7, 8);

            modbus.SendReturnData(function_code_work, 15, buffer);
            timerMain.Enabled = true;

            // Puts back the arrow cursor, replacing the wait cursor set by the matching *_click
            // method.
            Cursor.Current = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
        }

        private void carregar_config_icone_Click(object sender, System.EventArgs e)
        {
            carregar_config();
        }
        /// <summary>
        /// Marks a configuration write as pending. Because write_prog1 is set, update_prog3 ends
        /// the session the next time it runs.
        /// </summary>
        private void carregar_config()
        {
            write_prog1 = true;
            ler_tipo_versao_click();
        }
        /// <summary>
        /// Loads function code 16 and register 0 into modbus, the same start register that
        /// write_prog_16 writes to.
        /// </summary>
        private void write_prog_6_click()
        {
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = 0;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Loads function code 16 and register 7 into modbus, the start register of the block that
        /// write_prog_16_2 sends.
        /// </summary>
        private void write_prog_16_click_2()
        {
            this.Cursor = Cursors.WaitCursor;
            modbus.crc_ok = false;
            modbus.function_code = 16;
            modbus.address = 7;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Builds a write-single-register request (function 6) at modbus.address. The two value
        /// bytes come from programacao_reg at 3 + 2*address_low, so register 5, for example, takes
        /// bytes 13 and 14. The offset uses only the low byte of the address.
        /// </summary>
        private void write_prog_6()
        {			
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 6;

            byte[] buffer = new byte[270]; //[10+254]
            timerMain.Enabled = false;

            address_high = (byte)(modbus.address / 256);
            address_low = (byte)(modbus.address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            Array.Copy(programacao_reg, (address_low * 2 + 3), buffer, 4, 2);

            // The 6 bytes are the slave, the function code, the register address pair and the
            // value pair.
            modbus.SendReturnData(function_code_work, 6, buffer);				
            timerMain.Enabled = true;

            Cursor.Current = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
        }

        private void write_prog_16()
        {			
            int address=0;
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 16;

            byte[] buffer = new byte[270]; //[10+254]
            timerMain.Enabled = false;

            // The frame always starts at register 0, whatever modbus.address holds.
            address = 0;
            address_high = (byte)(address / 256);
            address_low = (byte)(address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            buffer[4] = 0;
			buffer[5] = QUANTIDADE_REGISTROS_CONF_WRITE;
			// The byte count is twice the register count, cast to a byte, so it is correct only
			// for counts up to 127.
			buffer[6] = (byte)(buffer[5] * 2);
			// The copy length is fixed at 14 bytes, offsets 3 to 16, which are registers 0 to 6.
			// The length sent below follows buffer[6] instead, so the two match only when
			// QUANTIDADE_REGISTROS_CONF_WRITE is 7.
			Array.Copy(programacao_reg, (3 + address * 2), buffer, 7, 14);				

            // The frame length is 7 header bytes plus the byte count. With 7 registers that gives
            // 7 + 14 = 21 bytes.
            modbus.SendReturnData(function_code_work, 7 + buffer[6], buffer);
            timerMain.Enabled = true;

            Cursor.Current = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Writes registers 7 to 10 as one function 16 block. The address and count are fixed here
        /// and are not taken from modbus.
        /// </summary>
        private void write_prog_16_2()
        {
            int address = 0;
            byte qtde_reg = 0;
            byte address_high = 0;
            byte address_low = 0;
            byte function_code_work = 16;

            byte[] buffer = new byte[270]; //[10+254]
            timerMain.Enabled = false;

            address = 7;
            qtde_reg = 4;
            address_high = (byte)(address / 256);
            address_low = (byte)(address % 256);

            buffer[0] = (byte)rele_address;
            buffer[1] = function_code_work;
            buffer[2] = address_high;
            buffer[3] = address_low;
            buffer[4] = 0;
            buffer[5] = qtde_reg;
            buffer[6] = (byte)(qtde_reg * 2);
            // Register 7 starts at 3 + 7*2 = 17, so bytes 17 to 24 go to buffer[7..14]. With the 7
            // header bytes that makes the 15-byte frame sent below.
            Array.Copy(programacao_reg, (3 + address * 2), buffer, 7, (qtde_reg * 2));

            modbus.SendReturnData(function_code_work, (qtde_reg * 2) + 7, buffer);
            timerMain.Enabled = true;

            Cursor.Current = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
        }

		/// <summary>
		/// Fills the form from programacao_reg. It first takes two raw scale values, then formats
		/// each setting through its entry in registro_atributo. Several labels show a setting
		/// multiplied by a scale value.
		/// </summary>
		private void programacao_view()
		{
			// Registers are big-endian, high byte first. C# evaluates the left operand first, so
			// the two temp_point++ reads take offsets 3 and then 4. For example, bytes 0x00 and
			// 0x64 give 100.
			temp_point = 3;
			temp_float = programacao_reg[temp_point++] * 256 + programacao_reg[temp_point++];
			rtc_float = temp_float;

			// Offset 17 is register 7, the value used below to scale the ground setting.
			temp_point = 17;
			temp_float = programacao_reg[temp_point++] * 256 + programacao_reg[temp_point++];
			rtc_gs_float = temp_float;

			// Attribute indices step by 7. ajusta_multiplicador_tipo works on the entry at
			// indice_do_atributo and leaves the text to show in tmp_string.
			indice_do_atributo = 7;
			ajusta_multiplicador_tipo();
			maskedTextBox_RTC_RELE.Text = tmp_string;

            indice_do_atributo = 14;
			ajusta_multiplicador_tipo();
			maskedTextBox_IP_F.Text = tmp_string;
			// This label shows the setting multiplied by rtc_float, and is left blank when the
			// field reads "off".
			if(maskedTextBox_IP_F.Text != "off")
				label_IP_F_xISF.Text = Convert.ToString(temp_float * rtc_float);
			else
				label_IP_F_xISF.Text = "";

			indice_do_atributo = 21;
			ajusta_multiplicador_tipo();			
			// Combo boxes use tmp_string as an item index. Text that is not a number makes
			// Convert.ToInt16 throw FormatException, and an index outside the list makes
			// SelectedIndex throw ArgumentOutOfRangeException.
			comboBox_CURVA_F.SelectedIndex = Convert.ToInt16(tmp_string);

			indice_do_atributo = 28;			
			ajusta_multiplicador_tipo();
			maskedTextBox_DT_F.Text = tmp_string;

            indice_do_atributo = 35;
			ajusta_multiplicador_tipo();			
			maskedTextBox_IP_DEF_F.Text = tmp_string;
			if(maskedTextBox_IP_DEF_F.Text != "off")
				label_IP_DEF_F_xISF.Text = Convert.ToString(temp_float * rtc_float);
			else
				label_IP_DEF_F_xISF.Text = "";

			indice_do_atributo = 42;
			ajusta_multiplicador_tipo();			
			maskedTextBox_T_DEF_F.Text = tmp_string;

            indice_do_atributo = 49;
			ajusta_multiplicador_tipo();
			maskedTextBox_I_INST_F.Text = tmp_string;
			if(maskedTextBox_I_INST_F.Text != "off")
				label_I_INST_F_xISF.Text = Convert.ToString(temp_float * rtc_float);
			else
				label_I_INST_F_xISF.Text = "";

			indice_do_atributo = 56;
			ajusta_multiplicador_tipo();
			maskedTextBox_RTC_GS.Text = tmp_string;

            indice_do_atributo = 63;
			ajusta_multiplicador_tipo();			
			maskedTextBox_IP_DEF_N.Text = tmp_string;
			// The ground pickup is scaled by rtc_gs_float (register 7), while the phase fields use
			// rtc_float.
			if(maskedTextBox_IP_DEF_N.Text != "off")
				label_IP_DEF_N_xISG.Text = Convert.ToString(temp_float * rtc_gs_float);
			else
				label_IP_DEF_N_xISG.Text = "";

			indice_do_atributo = 70;			
			ajusta_multiplicador_tipo();
			maskedTextBox_T_DEF_N.Text = tmp_string;

            indice_do_atributo = 77;
			ajusta_multiplicador_tipo();			
			maskedTextBox_61.Text = tmp_string;
			if (maskedTextBox_61.Text != "off")
				label_61_xISF.Text = Convert.ToString(temp_float * rtc_float);
			else
				label_61_xISF.Text = "";

			indice_do_atributo = 84;
			ajusta_multiplicador_tipo();
			comboBox_BPS.SelectedIndex = Convert.ToInt16(tmp_string);

			indice_do_atributo = 91;
			ajusta_multiplicador_tipo();
			maskedTextBox_endereco_rede.Text = tmp_string;

			indice_do_atributo = 98;
			ajusta_multiplicador_tipo();
			comboBox_StopBit.SelectedIndex = Convert.ToInt16(tmp_string);

			indice_do_atributo = 105;
			// This entry is decoded by hand. registro_atributo[107] gives the byte offset in
			// programacao_reg, and the two bytes there are read big-endian. Any value of 256 or
			// more, meaning a nonzero high byte, checks the box. For example, bytes 0x01 and 0x00
			// give 256, which is checked with item 1, while 0x00 and 0xFF give 255, which is
			// unchecked with item 0.
			temp_float = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256 + programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1];
			if (temp_float >= 256)
			{
				checkBox_Prog_Hbl.Checked = true;
				comboBox_hbl.SelectedIndex = 1;
			}
			else
			{
				checkBox_Prog_Hbl.Checked = false;
				comboBox_hbl.SelectedIndex = 0;
			}

            // Decoding jumps from 105 to the calibration entries at 147 to 168; the indices
            // between them are not shown on this form.
            indice_do_atributo = 147;
			ajusta_multiplicador_tipo();
			maskedTextBox_Calibracao_IA.Text = tmp_string;

			indice_do_atributo = 154;
			ajusta_multiplicador_tipo();
			maskedTextBox_Calibracao_IB.Text = tmp_string;

			indice_do_atributo = 161;
			ajusta_multiplicador_tipo();
			maskedTextBox_Calibracao_IC.Text = tmp_string;

			indice_do_atributo = 168;
			ajusta_multiplicador_tipo();
			maskedTextBox_Calibracao_IG.Text = tmp_string;


			// The view ends by putting the message box back to its idle text and clearing piscar.
			textBox_mensagens.Text = "Aguardando comando";
			textBox_mensagens.BackColor = SystemColors.Window;
			piscar = false;
        }

        /// <summary>
        /// Records acceptance, hides the accept and decline buttons, enables the read controls and
        /// rewrites the acceptance file at path_ini.
        /// </summary>
        private void button_aceita_termo_Click(object sender, System.EventArgs e)
        {
            aceito = true;
            textBox_mensagens.BackColor = SystemColors.Window;
            textBox_mensagens.Text = "Aguardando comando";
            piscar=false;
            button_nao_aceita_termo.Visible = false;
            button_nao_aceita_termo.Enabled = false;
            button_aceita_termo.Visible = false;
            button_aceita_termo.Enabled = false;
            ler_config_icone.Enabled = true;
            button_ler_arquivo_icone.Enabled = true;
            button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;
            checkBox_ciclico.Enabled = true;
            tabControl.SelectedTab = tabPage_configuracoes;
            // FileMode.CreateNew throws IOException when the file already exists, so any old file
            // is deleted first.
            if (File.Exists(path_ini))
            {
                File.Delete(path_ini);
            }

            FileStream fM = new FileStream(path_ini, FileMode.CreateNew);
            BinaryWriter sr = new BinaryWriter(fM);
            // 165 is an int literal, so BinaryWriter writes it as 4 little-endian bytes.
            sr.Write(165);
            sr.Close();
            fM.Close();

        }

        /// <summary>
        /// Declining removes any earlier acceptance file before the process exits through sair.
        /// </summary>
        private void button_nao_aceita_termo_Click(object sender, System.EventArgs e)
        {
            if (File.Exists(path_ini))
            {
                File.Delete(path_ini);
            }

            sair();
        }

        /// <summary>
        /// Writes the built-in default image to path_config. The 76 bytes match the .rcf layout the
        /// loaders read: 4 type/version bytes, 9 version-text bytes and 63 register bytes.
        /// FileMode.CreateNew makes this throw if path_config already exists.
        /// </summary>
        private void criar_fabrica_cfg()
        {			
			int tamanho;
						
			tamanho = 76;
			Array.Copy(SerialmURP_CP.Properties.Resources.mURP1501_default, work_buffer, tamanho);
			
			FileStream fM = new FileStream(path_config, FileMode.CreateNew);
			BinaryWriter sr = new BinaryWriter(fM);
			for (int i = 0; i < tamanho; i++)
				sr.Write(work_buffer[i]);
			sr.Close();
			fM.Close();
        }

        private void button_ler_arquivo_config_icone_Click(object sender, System.EventArgs e)
        {
            ler_arquivo_config_void();
        }

        /// <summary>
        /// Loads an .rcf file into tipo_versao, Arquivo_Versao_text and programacao_reg and then
        /// refreshes the controls. If the dialog is cancelled nothing changes, and the message box
        /// keeps the text "Lendo Arquivo".
        /// </summary>
        private void ler_arquivo_config_void()
        {
            textBox_mensagens.Text = "Lendo Arquivo";

            OpenFileDialog res = new OpenFileDialog();

            res.InitialDirectory = path_RELE;
            res.ShowReadOnly = true;
            res.Filter = "rcf files (*.rcf)|*.rcf";
            res.Title = "Ler arquivo de configuração";

            if (res.ShowDialog() == DialogResult.OK) /* se o usuário escolheu o arquivo */
            {
                FileStream fM = new FileStream(res.FileName, FileMode.Open, FileAccess.Read);
                BinaryReader sr = new BinaryReader(fM);

                /////////////  Ler arquivo .rcf
                indice_do_atributo = INDICE_DO_TIPO;
                // The file starts with two type bytes, then two version bytes, stored at the
                // INDICE_DO_TIPO and INDICE_DA_VERSAO slots of tipo_versao.
                tipo_versao[indice_do_atributo] = sr.ReadByte();
                tipo_versao[indice_do_atributo + 1] = sr.ReadByte();
                indice_do_atributo = INDICE_DA_VERSAO;
                tipo_versao[indice_do_atributo] = sr.ReadByte();
                tipo_versao[indice_do_atributo + 1] = sr.ReadByte();
				// atualiza_box_tipo_versao derives tipo_float from the bytes just read. A file is
				// accepted only when it equals Tipo_mURP1501.
				atualiza_box_tipo_versao();

                if (tipo_float == Tipo_mURP1501)
                {
                    Arquivo_Versao_text[0] = sr.ReadByte();
                    Arquivo_Versao_text[1] = sr.ReadByte();
                    Arquivo_Versao_text[2] = sr.ReadByte();
                    Arquivo_Versao_text[3] = sr.ReadByte();
                    Arquivo_Versao_text[4] = sr.ReadByte();
                    Arquivo_Versao_text[5] = sr.ReadByte();
                    Arquivo_Versao_text[6] = sr.ReadByte();
                    Arquivo_Versao_text[7] = sr.ReadByte();
                    Arquivo_Versao_text[8] = sr.ReadByte();

                    // The revision is built from the last three version characters as ASCII
                    // digits, each minus 48 ('0'). For example, '1', '2', '3' give 1*100 + 2*10 +
                    // 3 = 123.
                    revisao_arquivo = ((Arquivo_Versao_text[6] - 48) * 100) + ((Arquivo_Versao_text[7] - 48) * 10) + (Arquivo_Versao_text[8] - 48);

                    // The 63 bytes fill programacao_reg[0..62], header slots included, so register
                    // n lands at 3+2n just as after a device read. A file shorter than 76 bytes
                    // makes ReadByte throw EndOfStreamException.
                    for (int i = 0; i < 63; i++)
                    {
                        programacao_reg[i] = sr.ReadByte();
                    }
                    sr.Close();
                    fM.Close();

                    prog_view_run = true;
                    programacao_view();															
                    prog_view_run = false;

                    EnableButton_Ler_Rele_Arquivo();

                    textBox_mensagens.Text = "Aguardando comando";
                    textBox_mensagens.BackColor = SystemColors.Window;
                    piscar = false;
                }
                else
                {
                    sr.Close();
                    fM.Close();

                    // A rejected file leaves programacao_reg untouched. The method switches to the
                    // measurements tab and shows a blinking message.
                    tabControl.SelectedTab = tabPage_medicoes;
                    textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
                    piscar = true;
                }
            }
        }
        /// <summary>
        /// Loads a file the same way as ler_arquivo_config_void but with no dialog, from the fixed
        /// path ArquivoTeste + ".rcf". FileMode.Open throws FileNotFoundException if that file is
        /// absent.
        /// </summary>
        private void ler_arquivo_config_teste_void()
        {
            FileStream fM = new FileStream((ArquivoTeste + ".rcf"), FileMode.Open, FileAccess.Read);
            BinaryReader sr = new BinaryReader(fM);

            indice_do_atributo = INDICE_DO_TIPO;
            tipo_versao[indice_do_atributo] = sr.ReadByte();
            tipo_versao[indice_do_atributo + 1] = sr.ReadByte();
            indice_do_atributo = INDICE_DA_VERSAO;
            tipo_versao[indice_do_atributo] = sr.ReadByte();
            tipo_versao[indice_do_atributo + 1] = sr.ReadByte();
			atualiza_box_tipo_versao();

            if (tipo_float == Tipo_mURP1501)
            {
                Arquivo_Versao_text[0] = sr.ReadByte();
                Arquivo_Versao_text[1] = sr.ReadByte();
                Arquivo_Versao_text[2] = sr.ReadByte();
                Arquivo_Versao_text[3] = sr.ReadByte();
                Arquivo_Versao_text[4] = sr.ReadByte();
                Arquivo_Versao_text[5] = sr.ReadByte();
                Arquivo_Versao_text[6] = sr.ReadByte();
                Arquivo_Versao_text[7] = sr.ReadByte();
                Arquivo_Versao_text[8] = sr.ReadByte();

                revisao_arquivo = ((Arquivo_Versao_text[6] - 48) * 100) + ((Arquivo_Versao_text[7] - 48) * 10) + (Arquivo_Versao_text[8] - 48);

                for (int i = 0; i < 63; i++)
                {
                    programacao_reg[i] = sr.ReadByte();
                }
                sr.Close();
                fM.Close();
				
                prog_view_run = true;
                programacao_view();															
                prog_view_run = false;

                EnableButton_Ler_Rele_Arquivo();

                textBox_mensagens.Text = "Aguardando comando";
                textBox_mensagens.BackColor = SystemColors.Window;
                piscar = false;
            }
            else
            {
                sr.Close();
                fM.Close();

                tabControl.SelectedTab = tabPage_medicoes;
                textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
                piscar = true;
            }
        }
        private void button_gravar_arquivo_config_icone_Click(object sender, System.EventArgs e)
        {
            gravar_arquivo_config_void();
        }
        /// <summary>
        /// Saves the binary .rcf image and a readable .txt copy under the same name.
        /// </summary>
        private void gravar_arquivo_config_void()
        {
            SaveFileDialog res = new SaveFileDialog();

            res.InitialDirectory = path_RELE;
            res.Filter = "rcf files (*.rcf *.txt)|*.rcf;*.txt";
            res.Title = "Gravar arquivo de configuração";

            // The dialog result is not checked. A cancelled dialog leaves FileName empty, so the
            // test below skips all writing.
            res.ShowDialog();
            if (res.FileName != "")
            {
                // The binary file always takes .rcf, so its .txt copy below never replaces it.
                res.FileName = Path.ChangeExtension(res.FileName, ".rcf");
                if (File.Exists(res.FileName))
                {
                    File.Delete(res.FileName);
                }

                FileStream fM = new FileStream(res.FileName, FileMode.CreateNew);
                BinaryWriter sr = new BinaryWriter(fM);

                /////////////  Gravar arquivo .rcf
                indice_do_atributo = INDICE_DO_TIPO;
                sr.Write(tipo_versao[indice_do_atributo]);
                sr.Write(tipo_versao[indice_do_atributo + 1]);
                indice_do_atributo = INDICE_DA_VERSAO;
                sr.Write(tipo_versao[indice_do_atributo]);
                sr.Write(tipo_versao[indice_do_atributo + 1]);

                // Each of the 9 version characters is cast to a byte, which keeps only its low 8
                // bits. Versao_text needs at least 9 elements. The loaders read these 9 bytes back
                // into Arquivo_Versao_text.
                sr.Write((byte)Versao_text[0]);
                sr.Write((byte)Versao_text[1]);
                sr.Write((byte)Versao_text[2]);
                sr.Write((byte)Versao_text[3]);
                sr.Write((byte)Versao_text[4]);
                sr.Write((byte)Versao_text[5]);
                sr.Write((byte)Versao_text[6]);
                sr.Write((byte)Versao_text[7]);
                sr.Write((byte)Versao_text[8]);

                // The .rcf holds programacao_reg as it stands, while the .txt below is built from
                // the text in the controls.
                for (int i = 0; i < 63; i++)
                    sr.Write(programacao_reg[i]);
                sr.Close();
                fM.Close();

                // Replaces the last 4 characters, ".rcf", with ".txt".
                res.FileName = res.FileName.Substring(0, res.FileName.Length - 4) + ".txt";

                add_config_txt_void();

                if (File.Exists(res.FileName))
                {
                    File.Delete(res.FileName);
                }

                StreamWriter sw = File.CreateText(res.FileName);
                sw.Write(work_txt);
                sw.Close();

                textBox_mensagens.Text = "";
                textBox_mensagens.BackColor = SystemColors.Window;
            }
            textBox_mensagens.Text = "Aguardando comando";
            textBox_mensagens.BackColor = SystemColors.Window;
            piscar = false;
        }
        /// <summary>
        /// Builds work_txt as lines of semicolon-separated fields. Bracketed lines open a section,
        /// one leading ';' names a group and two leading ';' name a value. Each value is the
        /// control's displayed text, so a combo box contributes its item text rather than its
        /// index.
        /// </summary>
        private void add_config_txt_void()
        {
            work_txt = "Rele: ;Calvano - " + textBox_Modelo.Text + "\r\n";
            work_txt = work_txt + "Versao:;" + textBox_reg137_versao.Text + "\r\n";
            work_txt = work_txt + "Aplicativo:;" + Versao_text + "\r\n";
            work_txt += "\r\n";

            work_txt += "[CONFIGURACOES]";
            work_txt += "\r\n";

            work_txt += ";RTC";
            work_txt += "\r\n";
            work_txt += ";;ISF;";
            work_txt += maskedTextBox_RTC_RELE.Text;
            work_txt += "\r\n";
            work_txt += ";;ISG;";
            work_txt += maskedTextBox_RTC_GS.Text;
            work_txt += "\r\n";

            work_txt += ";LONG";
            work_txt += "\r\n";
            work_txt += ";;I;";
            work_txt += maskedTextBox_IP_F.Text;
            work_txt += "\r\n";
            work_txt += ";;SLOPE;";
            work_txt += comboBox_CURVA_F.Text;
            work_txt += "\r\n";
            work_txt += ";;DELAY;";
            work_txt += maskedTextBox_DT_F.Text;
            work_txt += "\r\n";

            work_txt += ";SHORT";
            work_txt += "\r\n";
            work_txt += ";;I;";
            work_txt += maskedTextBox_IP_DEF_F.Text;
            work_txt += "\r\n";
            work_txt += ";;DELAY;";
            work_txt += maskedTextBox_T_DEF_F.Text;
            work_txt += "\r\n";

            work_txt += ";INST";
            work_txt += "\r\n";
            work_txt += ";;I;";
            work_txt += maskedTextBox_I_INST_F.Text;
            work_txt += "\r\n";

            work_txt += ";GROUND";
            work_txt += "\r\n";
            work_txt += ";;I;";
            work_txt += maskedTextBox_IP_DEF_N.Text;
            work_txt += "\r\n";
            work_txt += ";;DELAY;";
            work_txt += maskedTextBox_T_DEF_N.Text;
            work_txt += "\r\n";

            work_txt += ";LONG";
            work_txt += "\r\n";
            work_txt += ";;61;";
            work_txt += maskedTextBox_61.Text;
            work_txt += "\r\n";


            work_txt += "[COMUNICACAO]";
            work_txt += "\r\n";
            work_txt += ";SERIAL";
            work_txt += "\r\n";
            work_txt += ";;ENDERECO;";
            work_txt += maskedTextBox_endereco_rede.Text;
            work_txt += "\r\n";
            work_txt += ";;BPS;";
            work_txt += comboBox_BPS.Text;
            work_txt += "\r\n";
            work_txt += ";;STOPBIT;";
            work_txt += comboBox_StopBit.Text;
            work_txt += "\r\n";
            work_txt += ";;HAB.PROG.;";
            work_txt += comboBox_hbl.Text;
            work_txt += "\r\n";
        }
        private void timer_watch_dog_Tick(object sender, System.EventArgs e)
        {
            // The interval is set again on every tick to twice timer_ciclico. A WinForms Timer
            // throws ArgumentOutOfRangeException for an interval of zero or less.
            timer_watch_dog.Interval = timer_ciclico * 2;
            if (checkBox_ciclico.Checked == true && tabControl.SelectedTab == tabPage_medicoes)
            {
                // Restarts measurement polling when there is no modbus object, its port is closed
                // or timerMain has stopped. The null test comes first, so IsOpen is never read on
                // a null reference.
                if (modbus == null)
                    ler_medidas_click();
                else if (modbus.IsOpen == false || timerMain.Enabled == false)
                    ler_medidas_click();
            }
        }
		/// <summary>
		/// Sets the starting state. Only reading from the relay or from a file and the measurement
		/// controls are enabled. Writing, saving and every setting group stay disabled until data
		/// has been loaded.
		/// </summary>
		private void DisableButton_inicial()
		{
			//dispensa o aceite dos termos
			button_nao_aceita_termo.Visible=false;
			button_nao_aceita_termo.Enabled=false;
			button_aceita_termo.Visible=false;
			button_aceita_termo.Enabled=false;

			tabControl.SelectedTab = tabPage_configuracoes;
			ler_config_icone.Enabled = true;
			carregar_config_icone.Enabled = false;
			button_ler_arquivo_icone.Enabled = true;
			button_gravar_arquivo_icone.Enabled = false;

			groupBox_rearme_reset.Enabled = false;
			groupBox_comando_remoto_rele.Enabled = false;
			groupBox_RTC.Enabled = false;
			groupBox_GROUND.Enabled = false;
			groupBox_LONG.Enabled = false;
			groupBox_INST.Enabled = false;
			groupBox_SHORT.Enabled = false;
			groupBox_61.Enabled = false;
			groupBox_calibracao.Enabled = false;
			button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;
			checkBox_ciclico.Enabled = true;
		}
		/// <summary>
		/// Enables writing, saving and the setting groups, but only when cyclic reading is off. The
		/// calibration group is not enabled here.
		/// </summary>
		void EnableButton_Ler_Rele_Arquivo()
		{
			if (checkBox_ciclico.Checked == false)
			{
				carregar_config_icone.Enabled = true;
				button_gravar_arquivo_icone.Enabled = true;

				groupBox_rearme_reset.Enabled = true;
				groupBox_comando_remoto_rele.Enabled = true;
				groupBox_RTC.Enabled = true;
				groupBox_GROUND.Enabled = true;
				groupBox_LONG.Enabled = true;
				groupBox_INST.Enabled = true;
				groupBox_SHORT.Enabled = true;
				groupBox_61.Enabled = true;
			}
		}
        /// <summary>
        /// Marks the coil 48 command as pending and starts with the type/version read. The command
        /// and file controls are disabled until EnableButton_Ler_Rele_Arquivo turns them back on.
        /// </summary>
        private void button_reset_bandeirolas_Click(object sender, System.EventArgs e)
        {
            coil_48_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox_rearme_reset.Enabled = false;
            groupBox_comando_remoto_rele.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Works like the coil 48 handler, but for coil 49.
        /// </summary>
        private void button_rearme_max_min_Click(object sender, System.EventArgs e)
        {
            coil_49_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox_rearme_reset.Enabled = false;
            groupBox_comando_remoto_rele.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }

		/// <summary>
		/// Loads a write-single-coil request (function 5) at coil 14 and enables timerMain.
		/// Unchecking cyclic reading first keeps the watchdog from restarting measurement polling,
		/// since it requires checkBox_ciclico to be checked.
		/// </summary>
		private void checkBox_NA3_Click_run()
		{
			checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Cursor = Cursors.Arrow;

			modbus.crc_ok = false;
			modbus.function_code = 5;
			modbus.address = 14;
			timerMain.Enabled = true;
		}
        /// <summary>
        /// Resets tentativas_reconectar and marks the coil 14 command as pending before the
        /// type/version read.
        /// </summary>
        private void checkBox_NA3_Click(object sender, System.EventArgs e)
        {
			tentativas_reconectar = 0;
            coil_14_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox_rearme_reset.Enabled = false;
            groupBox_comando_remoto_rele.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Works like checkBox_NA3_Click, but for coil 15.
        /// </summary>
        private void checkBox_NA4_Click(object sender, System.EventArgs e)
        {
			tentativas_reconectar = 0;
            coil_15_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox_rearme_reset.Enabled = false;
            groupBox_comando_remoto_rele.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
		/// <summary>
		/// Works like checkBox_NA3_Click_run, but for coil 15.
		/// </summary>
		private void checkBox_NA4_Click_run()
		{
			checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.Cursor = Cursors.Arrow;

			modbus.crc_ok = false;
			modbus.function_code = 5;
			modbus.address = 15;
			timerMain.Enabled = true;
		}
        /// <summary>
        /// Closes the connection under a wait cursor, then ends the process at once with exit code
        /// 1.
        /// </summary>
        private void sair()
        {
            Cursor.Current = Cursors.WaitCursor;
            CloseConnection();
            Cursor.Current = Cursors.Arrow;
            System.Environment.Exit(1);
        }
    }
}
