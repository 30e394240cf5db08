/*
 * Drives the Modbus exchange with the relay as a state machine paced by timerMain. Request methods
 * ending in _click only clear modbus.crc_ok and set modbus.function_code and modbus.address. On
 * the next tick no valid reply is present, so the retry branch sends the frame built by the
 * matching builder method. When a reply arrives with crc_ok set and the relay's address, the tick
 * copies its bytes into shared buffers such as tipo_versao, hbl_prog_serial, programacao_reg or
 * medidas_reg_6104, then calls the step that queues the next request. Sessions started by the
 * shown handlers first read type/version and the serial-programming enable word.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using SerialmURP_CP.Properties;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Runs once per timer interval and works in three stages. First it gives up or reconnects
		/// after too many unanswered sends. Otherwise it handles a valid reply or resends the
		/// pending request. Last, it closes communication if the port is closed or modbus.send_ok
		/// is false. Handlers called from the reply branch only queue the next request; the send
		/// itself happens on a later tick.
		/// </summary>
		private void timerMain_Tick(object sender, System.EventArgs e)
		{
			if (modbus.IsOpen)
			{
				// tentativas_counter grows by one per send in the retry branch and returns to 0 on
				// each valid reply. With replies missing it reaches 6 after six sends, so the
				// seventh tick lands here instead of sending again.
				if (tentativas_counter > 5)
				{
					// Each reconnect restarts the whole session from the type/version read, and
					// once tentativas_reconectar reaches tentativas_prog the session ends. Several
					// start handlers reset tentativas_reconectar to 0, which gives that session a
					// fresh budget.
					if (tentativas_reconectar >= tentativas_prog)
					{
						// Stopping the timer keeps later ticks from sending on the link that
						// finalizar_comunicacao closes.
						timerMain.Enabled = false;
						finalizar_comunicacao();
						textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
						textBox_mensagens.BackColor = Color.Yellow;
					}
					else
					{
						// ler_tipo_versao_click resets tentativas_counter to 0 and enables the
						// timer again, so the retry count starts over for the new attempt.
						timerMain.Enabled = false;
						tentativas_reconectar++;
						// tmp_string is shared scratch text that ajusta_multiplicador_medida also
						// fills in medidas_view.
						tmp_string = Convert.ToString(tentativas_reconectar);
						label_reconectando.Text = tmp_string;
						ler_tipo_versao_click();
					}
				}
				else
				{
					// A reply counts only when crc_ok is set and its first byte equals
					// rele_address. Anything else is treated like no reply and drives the retry
					// branch below.
					if ((modbus.crc_ok == true) && (modbus.receiveBuffer[0] == rele_address))
					{
						// A valid reply resets the retry count, so the failure limit above applies
						// per request, not per session.
						tentativas_counter = 0;

						button_tx.Image = Resources.circulo_branco;
						button_rx.Image = Resources.circulo_vermelho;
						// Dispatch uses the function code echoed in the reply, receiveBuffer[1],
						// together with modbus.address, which still holds the start address of the
						// request just answered. A Modbus exception reply has the high bit of its
						// function code set, so it matches no case and queues nothing.
						switch (modbus.receiveBuffer[1])
						{
							case 5:		// resposta de force single coil: confirmação do comando
                                // Every confirmed coil write shown here, whether an output or a
                                // reset, continues with the measurement read chain starting at
                                // coil address 0.
                                switch (modbus.address)
                                {
                                    case 14:			// saída #2 via software
                                        ler_medidas_click();
                                        break;
                                    case 15:			// saída #1 via software
                                        ler_medidas_click();
                                        break;
                                    case 48:            // reset das bandeirolas
                                        ler_medidas_click();
                                        break;
                                    case 49:            // reset dos máximos/mínimos
                                        ler_medidas_click();
                                        break;
                                }
								break;
							// Coil replies are chained through the update_medidas_coil methods:
							// address 0 queues address 8, 8 queues 16, and 16 queues the
							// holding-register read at INICIO_REGISTROS_MEDIDA.
							case 1:
								timerMain.Interval = timer_ciclico / 8;
								switch (modbus.address)
								{
									case 0:       // read memory (reg_6104-6107), "01"
                                        // Two bytes are taken from index 3, the first byte after
                                        // slave address, function code and byte count. They are
                                        // stored after the 19 bytes the register read fills, so
                                        // the three coil groups occupy indices 19-20, 21-22 and
                                        // 23-24 of medidas_reg_6104.
                                        System.Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 19, 2);        // read medidas & sinalizações, coils_6104-6107 or Modbus_01
                                        update_medidas_coil();
										break;
									case 8:       // read memory (reg_6204-6207), "01"
										System.Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 21, 2);
										update_medidas_coil_2();
										break;
									case 16:       // read memory (reg_6304-6307), "01"
										System.Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 23, 2);
										update_medidas_coil_3();
										break;
								};
								break;
							case 3:
								switch (modbus.address)
								{
									case 0:    // read programming memory, register_0-22, returned values
										// Copies from index 0, so programacao_reg keeps the reply
										// header at 0-2 and register data starts at index 3. The
										// later reads at addresses 10 and 20 place their data at
										// 23 and 43.
										System.Array.Copy(modbus.receiveBuffer, programacao_reg, 23);
										update_prog();
										break;
									case 10:    // read programming memory, register_23-43, returned values
										// Skips the three header bytes; the 20 data bytes are ten
										// registers.
										System.Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 23, 20);
										update_prog2();
										break;
                                    case 14:    // read HBL programming memory, habilita programação serial, returned values
                                        // hbl_prog_serial keeps the header too, so
                                        // hbl_prog_serial[3], tested in update_tipo_versao, is the
                                        // high byte of register 14.
                                        System.Array.Copy(modbus.receiveBuffer, hbl_prog_serial, 7);
                                        update_tipo_versao();
                                        break;
									case 20:    // read programming memory, register_43-63, returned values
										System.Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 43, 20);
										update_prog3();
										break;
                                    case INICIO_REGISTROS_MEDIDA:    // read memory, measurements 6104-0/6107-4
                                        // The header bytes land at medidas_reg_6104[0..2].
                                        // medidas_view reads bytes of this array at indices taken
                                        // from medidas_atributo.
                                        System.Array.Copy(modbus.receiveBuffer, medidas_reg_6104, 19);
                                        update_medidas();
                                        break;
                                    case 0x88:    // lê tipo e versão, 136, 137
                                        // The type/version reply is stored with its header. Next
                                        // the enable-word read at address 14 is queued, and
                                        // update_tipo_versao runs only once that second reply
                                        // arrives.
                                        System.Array.Copy(modbus.receiveBuffer, tipo_versao, 7);
                                        ler_hab_prog_serial_click();
										break;
								}
								; break;
							case 6:
								timerMain.Interval = timer_ciclico / 25;
								// Single-register writes walk the configuration one address at a
								// time. Each reply advances modbus.address, and until it reaches
								// QUANTIDADE_REGISTROS_CONF_WRITE, write_prog_6_click queues the
								// next write. With a count of 3, addresses 0, 1 and 2 are written,
								// and the third reply calls update_prog.
								modbus.address = modbus.address + 1;
								if (modbus.address >= QUANTIDADE_REGISTROS_CONF_WRITE) update_prog();
								else write_prog_6_click();
								break;
							case 16:
								{
									// Multi-register writes form a fixed sequence by start
									// address: 0 leads to write_prog_16_click_2, 7 to update_prog,
									// and 20 to a settings read from address 0.
									switch (modbus.address)
									{
										case 0:
											timerMain.Interval = timer_ciclico;
											write_prog_16_click_2();
											break;
										case 7:
											timerMain.Interval = timer_ciclico;
											update_prog();
											break;
										case 20:
											timerMain.Interval = timer_ciclico;
											ler_prog_click1();
											break;
									};
								}
								break;
							// Replies with function 2 or 4 queue nothing, so the next tick resends
							// the current request.
							case 2:
								break;
							case 4:
								break;
						};
                        // Clearing crc_ok makes the next tick take the retry branch, which sends
                        // whatever function_code and address the handler above just set. Without
                        // it the same reply would be handled again on every tick.
                        modbus.crc_ok = false;
						// This replaces any interval chosen inside the switch, so the next send
						// follows 50 ms after a valid reply.
						timerMain.Interval = 50;
					}
					else
					{
						button_tx.Image = Resources.circulo_vermelho;
						button_rx.Image = Resources.circulo_branco;

						// The label shows the count before the increment, so the first send of a
						// request displays 0.
						tmp_string = Convert.ToString(tentativas_counter);
						label_tentativas.Text = tmp_string;
						tentativas_counter++;
						// The first send of a request waits timer_ciclico and each resend waits
						// twice that, so a timer_ciclico of 500 gives 500, then 1000. The function
						// 1 and 6 cases below override this with shorter intervals.
						if (tentativas_counter > 1) timerMain.Interval = timer_ciclico * 2;
						else timerMain.Interval = timer_ciclico;
						// The request to resend is chosen by the request's own function code, not
						// the reply's. Each case calls the frame builder for the current address.
						// An address with no matching case sends nothing, but the attempt is still
						// counted.
						switch (modbus.function_code)
						{
							case 5:		// reenvia o force single coil que falhou
                                switch (modbus.address)
                                {
                                    case 14:
                                        forca_coil14();
                                        break;
                                    case 15:
                                        forca_coil15();
                                        break;
                                    case 48:            // coil para resetar as bandeirolas
                                        forca_coil48();
                                        break;
                                    case 49:            // coil para resetar máximos/mínimos
                                        forca_coil49();
                                        break;
                                }
                                break;
							case 1:
								// Coil reads are resent at an eighth of timer_ciclico.
								timerMain.Interval = timer_ciclico / 8;
								switch (modbus.address)
								{
									// família 6100
									case 0:
										ler_medidas_coil();
										break;
									// família 6200
									case 8:     // read memory (reg_6200-6207)
										ler_medidas_coil_2();
										break;
									// família 6300
									case 16:     // read memory (reg_6300-6307)
										ler_medidas_coil_3();
										break;
								};
								break;
							case 3:
								switch (modbus.address)
								{
									// Address 0 is sent by ler_prog1, which builds its frame from
									// modbus.address.
									case 0:		// leitura de reg's prog 0-22
										ler_prog1();
										break;
									case 10:	// leitura de reg's prog 23-43
										ler_prog2();
										break;
                                    case 14:    // lê habilita programação serial
                                        ler_hab_prog_serial();
                                        break;
									case 20:	// leitura de reg's prog 43-63
										ler_prog3();
										break;
                                    case INICIO_REGISTROS_MEDIDA: // Medidas e Sinalizações
                                        ler_medidas();
                                        break;
                                    case 0x88: // Tipo e Versão
                                        ler_tipo_versao();
                                        break;
								};
								break;
							case 6:
								// Single-register writes are resent at a twenty-fifth of
								// timer_ciclico.
								timerMain.Interval = timer_ciclico / 25;
								write_prog_6();
								break;
							case 16:
								{
									switch (modbus.address)
									{
										case 0:
											write_prog_16();
											break;
										case 7:
											write_prog_16_2();
											break;
										case 20:
											write_calibracao();
											break;
									};
								}
								break;
							// Any other function code sends nothing, yet the attempt is counted,
							// so after six such ticks the reconnect path runs.
							default:
								timerMain.Interval = timer_ciclico;
								break;
						};
					};
				};
				// send_ok is checked after every tick while the port is open, whichever branch
				// ran. A false value ends the session and enables the reset group again.
				if (modbus.send_ok == false)
				{
					textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
					textBox_mensagens.BackColor = Color.Yellow;
					finalizar_comunicacao();
					timerMain.Enabled = false;
					checkBox_ciclico.Checked = false;
					groupBox_rearme_reset.Enabled = true;
				}
			}
			else
			{
				// A closed port ends the session the same way a failed send does.
				textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
				textBox_mensagens.BackColor = Color.Yellow;
				finalizar_comunicacao();
				timerMain.Enabled = false;
				checkBox_ciclico.Checked = false;
				groupBox_rearme_reset.Enabled = true;
			};
		}

		/// <summary>
		/// Starts a measurement session through the type/version read; unlike the button handler,
		/// it leaves tentativas_reconectar unchanged.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			medidas_pre_leitura_config = true;
			ler_tipo_versao_click();
		}
		
		/// <summary>
		/// Disables the other command groups for the duration of the read. update_medidas enables
		/// them again when the chain ends outside cyclic mode.
		/// </summary>
		private void button_ler_medidas_sinalizacoes_6104_7104_Click(object sender, System.EventArgs e)	// lê medidas e sinalizações 6104/6107
		{
            groupBox_comando_remoto_rele.Enabled = false;
            groupBox_rearme_reset.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
            tentativas_reconectar = 0;
            medidas_pre_leitura_config = true;
            checkBox_ciclico.Enabled = false;
            ler_tipo_versao_click();
		}
        
        /// <summary>
        /// Checking starts the same session as the read button, and update_medidas keeps it
        /// looping. Unchecking only enables the controls again. The running chain then stops at its
        /// next update_medidas because checkBox_ciclico is no longer checked.
        /// </summary>
        private void checkBox_ciclico_6104_7104_Click(object sender, System.EventArgs e)		// modo periódico de solicitação do conteúdo de coils instantâneos de 6104-0 à 6107-4
		{
            // habilitar a leitura cíclica de medições
            if (checkBox_ciclico.Checked)
			{
                tentativas_reconectar = 0;
                medidas_pre_leitura_config = true;
                button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
                ler_tipo_versao_click();
                groupBox_comando_remoto_rele.Enabled = false;
                groupBox_rearme_reset.Enabled = false;
                carregar_config_icone.Enabled = false;
                button_gravar_arquivo_icone.Enabled = false;
			}
            else
            {
                groupBox_comando_remoto_rele.Enabled = true;
                groupBox_rearme_reset.Enabled = true;
                carregar_config_icone.Enabled = true;
                button_gravar_arquivo_icone.Enabled = true;
            }
		}
		/// <summary>
		/// Queues the read of coils from address 0, the first step of the measurement chain. The
		/// next tick sends it through ler_medidas_coil.
		/// </summary>
		private void ler_medidas_click()
		{
			modbus.crc_ok = false;
			modbus.function_code = 0x01;
			modbus.address = 0;
			timerMain.Enabled = true;
		}
        /// <summary>
        /// Queues the second coil read at address 8. The reply handler for address 0 calls this
        /// through update_medidas_coil.
        /// </summary>
        private void ler_medidas_click_coil_2()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 0x0008;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Queues the third coil read at address 16 (0x10), reached through update_medidas_coil_2.
        /// </summary>
        private void ler_medidas_click_coil_3()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 0x0010;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Queues the holding-register read of the measurement block, the last link of the coil
        /// chain.
        /// </summary>
        private void ler_medidas_click1()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x03;
            modbus.address = INICIO_REGISTROS_MEDIDA;
            timerMain.Enabled = true;
        }
		/// <summary>
		/// Builds the read-coils frame: relay address, function 1, start address as high and low
		/// byte, then a count of 8 coils (0x0008). For start 0 the bytes are rele_address, 0x01,
		/// 0x00, 0x00, 0x00, 0x08.
		/// </summary>
		private void ler_medidas_coil()
		{
			button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int instruction_address;
            Byte high_byte = 0;
			Byte low_byte = 0;
			Byte function = 0x01; //Read Coil Status
			Byte[] message = new byte[6];
			instruction_address = 0;
			high_byte = (Byte)(instruction_address / 256);
			low_byte = (Byte)(instruction_address % 256);
			message[0] = Convert.ToByte(rele_address);
			message[1] = function;
			message[2] = high_byte;
			message[3] = low_byte;
			message[4] = 0x00;
			message[5] = 0x08;
			modbus.SendReturnData(function, 6, message);
		}
		private void ler_medidas_coil_2()
		{
			button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int instruction_address;
            Byte high_byte = 0;
			Byte low_byte = 0;
			Byte function = 0x01; //Read Coil Status
			Byte[] message = new byte[6];
			instruction_address = 0x8;
			high_byte = (Byte)(instruction_address / 256);
			low_byte = (Byte)(instruction_address % 256);
			message[0] = Convert.ToByte(rele_address);
			message[1] = function; //Read Coil Status
			message[2] = high_byte;
			message[3] = low_byte;
			message[4] = 0x00;
			message[5] = 0x08;
			modbus.SendReturnData(function, 6, message);
		}
		private void ler_medidas_coil_3()
		{
			button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int instruction_address;
            Byte high_byte = 0;
			Byte low_byte = 0;
			Byte function = 0x01; //Read Coil Status
			Byte[] message = new byte[6];
			instruction_address = 0x10;
			// Division and remainder by 256 split the address big-endian, as Modbus sends it, so
			// 0x10 (16) gives 0x00 and 0x10.
			high_byte = (Byte)(instruction_address / 256);
			low_byte = (Byte)(instruction_address % 256);
			message[0] = Convert.ToByte(rele_address);
			message[1] = function; //Read Coil Status
			message[2] = high_byte;
			message[3] = low_byte;
			message[4] = 0x00;
			message[5] = 0x08;
			modbus.SendReturnData(function, 6, message);
		}
		/// <summary>
		/// Reads QUANTIDADE_REGISTROS_MEDIDAS holding registers from INICIO_REGISTROS_MEDIDA. The
		/// count goes only into the low byte, so it must stay below 256.
		/// </summary>
		private void ler_medidas()
		{
			button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
			int instruction_address;
            Byte high_byte = 0;
			Byte low_byte = 0;
			Byte function = 0x03; //Read Holding Registers
			Byte[] message = new byte[6];
			instruction_address = INICIO_REGISTROS_MEDIDA;
			high_byte = (Byte)(instruction_address / 256);
			low_byte = (Byte)(instruction_address % 256);
			message[0] = Convert.ToByte(rele_address);
			message[1] = function; 
			message[2] = high_byte;
			message[3] = low_byte;
			message[4] = 0x00;
			message[5] = QUANTIDADE_REGISTROS_MEDIDAS;
            modbus.SendReturnData(function, 6, message);
		}
		/// <summary>
		/// The three update_medidas_coil methods only queue the next read; timerMain_Tick has
		/// already copied the coil data.
		/// </summary>
		private void update_medidas_coil()
		{
            ler_medidas_click_coil_2();
		}
		private void update_medidas_coil_2()
		{
			ler_medidas_click_coil_3();
		}
		private void update_medidas_coil_3()
		{
            ler_medidas_click1();
		}
		/// <summary>
		/// Ends one pass of the measurement chain by showing the values, then either restarts from
		/// coil address 0 or closes the session. The loop continues only while cyclic mode is
		/// checked and the measurements tab is selected, so switching tabs stops it and restores
		/// the controls.
		/// </summary>
		private void update_medidas()
		{
			medidas_view();
			button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  <>";
            if (checkBox_ciclico.Checked && (tabControl.SelectedTab == tabPage_medicoes))
			{
				// reinicia o procedimento de leituras
				ler_medidas_click();
			}
			else
			{
				finalizar_comunicacao();
				checkBox_ciclico.CheckState = CheckState.Unchecked;
                timerMain.Enabled = false;
                groupBox_comando_remoto_rele.Enabled = true;
                groupBox_rearme_reset.Enabled = true;
                carregar_config_icone.Enabled = true;
                button_gravar_arquivo_icone.Enabled = true;
				EnableButton_Ler_Rele_Arquivo();
            }
		}
		/// <summary>
		/// Fills the measurement boxes and indicator images from the buffers filled by the tick
		/// handlers. ajusta_multiplicador_medida is driven by indice_do_atributo in steps of 5 and
		/// leaves its result in tmp_string, so each text assignment must directly follow its call.
		/// </summary>
		private void medidas_view()
		{
			temp_point = 3;
			// The two bytes are combined big-endian, left operand first, from programacao_reg[3]
			// and [4], the first register of the settings read. For example, 0x01 and 0x2C give
			// 300, and temp_point ends at 5.
			temp_float = programacao_reg[temp_point++] * 256 + programacao_reg[temp_point++];
			rtc_float = temp_float;
            // Index 0x11 (17) is register (17 - 3) / 2 = 7 of the settings read from address 0.
            temp_point = 0x11;
			temp_float = programacao_reg[temp_point++] * 256 + programacao_reg[temp_point++];
			rtc_gs_float = temp_float;			
			indice_do_atributo = 0;
            ajusta_multiplicador_medida();     // atribui o texto na string "tmp_string", auxiliar para escrita da caixa do formulário
            textBox_leitura_IA.Text = tmp_string;
			indice_do_atributo = 5;
            ajusta_multiplicador_medida();
            textBox_leitura_IB.Text = tmp_string;
			indice_do_atributo = 10;
			ajusta_multiplicador_medida();
            textBox_leitura_IC.Text = tmp_string;
			indice_do_atributo = 15;
			ajusta_multiplicador_medida();
            textBox_leitura_IG.Text = tmp_string;
			indice_do_atributo = 20;
			ajusta_multiplicador_medida();
            textBox_leitura_max_IA.Text = tmp_string;
			indice_do_atributo = 25;
			ajusta_multiplicador_medida();
            textBox_leitura_max_IB.Text = tmp_string;
			indice_do_atributo = 30;
			ajusta_multiplicador_medida();
            textBox_leitura_max_IC.Text = tmp_string;
			indice_do_atributo = 35;
			ajusta_multiplicador_medida();
            textBox_leitura_max_IG.Text = tmp_string;
			// From here each indicator tests one bit of the byte whose medidas_reg_6104 index is
			// stored at medidas_atributo[indice_do_atributo + 2]. A set bit shows the red square
			// and a clear bit the white one. Attributes 40 and 45 map all eight bits, 50 only bits
			// 0-2.
			indice_do_atributo = 40;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x01) == 0x01)     
                button_coil_TRIP_LONG_IA.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_LONG_IA.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x02) == 0x02) 
                button_coil_TRIP_LONG_IB.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_LONG_IB.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x04) == 0x04) 
                button_coil_TRIP_LONG_IC.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_LONG_IC.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x08) == 0x08) 
                button_coil_TRIP_SHORT_IA.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_SHORT_IA.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x10) == 0x10) 
                button_coil_TRIP_SHORT_IB.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_SHORT_IB.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x20) == 0x20) 
                button_coil_TRIP_SHORT_IC.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_SHORT_IC.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x40) == 0x40) 
                button_coil_TRIP_SHORT_IG.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_SHORT_IG.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x80) == 0x80) 
                button_coil_TRIP_INST_IA.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_INST_IA.Image = Resources.quadrado_branco;
			indice_do_atributo = 45;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x01) == 0x01) 
                button_coil_TRIP_INST_IB.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_INST_IB.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x02) == 0x02) 
                button_coil_TRIP_INST_IC.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_INST_IC.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x04) == 0x04) 
                button_coil_TRIP_61.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_TRIP_61.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x08) == 0x08) 
                button_saida_disparo.Image = Resources.quadrado_vermelho; 
            else 
                button_saida_disparo.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x10) == 0x10) 
                button_saida_NA1.Image = Resources.quadrado_vermelho; 
            else 
                button_saida_NA1.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x20) == 0x20) 
                button_saida_NA2.Image = Resources.quadrado_vermelho; 
            else 
                button_saida_NA2.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x40) == 0x40) 
                button_saida_NA3.Image = Resources.quadrado_vermelho; 
            else 
                button_saida_NA3.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x80) == 0x80) 
            {
                button_saida_NA4.Image = Resources.quadrado_vermelho; 
            }
            else 
            {
                button_saida_NA4.Image = Resources.quadrado_branco;
            }
			indice_do_atributo = 50;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x01) == 0x01) 
                button_coil_entrada_XB1.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_entrada_XB1.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x02) == 0x02) 
                button_coil_entrada_XB2.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_entrada_XB2.Image = Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] & 0x04) == 0x04) 
                button_coil_entrada_XB3.Image = Resources.quadrado_vermelho; 
            else 
                button_coil_entrada_XB3.Image = Resources.quadrado_branco;
            // A completed view also resets the status message and piscar.
            textBox_mensagens.Text = "Aguardando comando";
            textBox_mensagens.BackColor = SystemColors.Window;
            piscar = false;
		}
		/// <summary>
		/// Starts or restarts a session by queueing the type/version read at register 0x88 (136),
		/// opening the port first if needed.
		/// </summary>
		private void ler_tipo_versao_click()
		{
            // The wait cursor is skipped for measurement sessions.
            if (!medidas_pre_leitura_config) this.Cursor = Cursors.WaitCursor;
            try
            {
                // Resetting the counter and stopping the timer give the new request a clean retry
                // count before the timer is enabled again.
                tentativas_counter = 0;
                timerMain.Enabled = false;
                if (modbus == null || !modbus.IsOpen) OpenPort();
                modbus.crc_ok = false;
                modbus.function_code = 3;
                modbus.address = 0x88;
                numero_da_leitura = 0;
                timerMain.Enabled = true;
            }
            catch (IOException)
            {
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Yellow;
                this.Cursor = Cursors.Arrow;
            }
            catch (ObjectDisposedException)
            {
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Yellow;
                this.Cursor = Cursors.Arrow;
            }
            catch (TimeoutException)
            {
                tentativas_counter = 0;
                timerMain.Enabled = false;
                if (modbus == null || !modbus.IsOpen) OpenPort();
                modbus.crc_ok = false;
                modbus.function_code = 3;
                modbus.address = 0x88;
                numero_da_leitura = 0;
                timerMain.Enabled = true;
            }
		}

        
		/// <summary>
		/// Builds the read of QUANTIDADE_REGISTROS_TIPO_VERSAO holding registers from 0x88; 136
		/// splits into high byte 0x00 and low byte 0x88.
		/// </summary>
		private void ler_tipo_versao()
		{
			int instruction_address;
            Byte high_byte = 0;
			Byte low_byte = 0;
			Byte function = 0x03; //Read Holding Registers
			Byte[] message = new byte[6];
			instruction_address = 0x88;
			high_byte = (Byte)(instruction_address / 256);
			low_byte = (Byte)(instruction_address % 256);
			message[0] = Convert.ToByte(rele_address);
			message[1] = function; //Read Holding Registers
			message[2] = high_byte;
			message[3] = low_byte;
			message[4] = 0x00;
			message[5] = QUANTIDADE_REGISTROS_TIPO_VERSAO;
			modbus.SendReturnData(function, 6, message);
		}
        /// <summary>
        /// Queues the one-register read of address 14 without touching timerMain. Its shown caller
        /// runs inside a tick with the timer enabled, so the next tick sends it.
        /// </summary>
        private void ler_hab_prog_serial_click()
        {
            modbus.crc_ok = false;
            modbus.function_code = 3;
            modbus.address = 14;
        }
        private void ler_hab_prog_serial()
        {
            // lê a palavra endereçada em 14 e guarda em hbl_prog_serial; a palavra contém a habilitação
            // da programação através da serial
            byte high_byte = 0;
            byte low_byte = 0;
            byte function = 0x03; //Read Holding Registers
            Byte[] message = new byte[6];
            int instruction_address = 14;
            high_byte = (Byte)(instruction_address / 256);
            low_byte = (Byte)(instruction_address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function; //Read Holding Registers
            message[2] = high_byte;
            message[3] = low_byte;
            message[4] = 0x00;
            // Only one register is read, so the reply's data bytes sit at indices 3 and 4.
            message[5] = 0x01;
            modbus.SendReturnData(function, 6, message);
        }
        /// <summary>
        /// Runs after both identity reads and picks the next step from the session flags in a fixed
        /// priority. The order is settings read, settings write, calibration write, measurements,
        /// then the four coil commands, with cyclic mode as the fallback. Writes go ahead only when
        /// hbl_prog_serial[3] equals 1; otherwise the session ends with a refusal message.
        /// </summary>
        private void update_tipo_versao()
        {
            atualiza_box_tipo_versao();
            // The identity check passes when ArquivoTeste is not empty or the device type equals
            // Tipo_mURP1501. Every other path closes communication with a type mismatch message.
            if (ArquivoTeste != "" || tipo_float == Tipo_mURP1501)
            {
                if (LendoProgEnable)
                {
                    ler_config_icone.Enabled = false;
                    carregar_config_icone.Enabled = false;
                    button_ler_arquivo_icone.Enabled = false;
                    button_gravar_arquivo_icone.Enabled = false;
                    groupBox_calibracao.Enabled = false;
                    ler_prog_click1();
                }
                else if (write_prog1)
                {
                    if (hbl_prog_serial[3] == 1) 
                    {
                        ler_config_icone.Enabled = false;
                        carregar_config_icone.Enabled = false;
                        button_ler_arquivo_icone.Enabled = false;
                        button_gravar_arquivo_icone.Enabled = false;
                        groupBox_calibracao.Enabled = false;
                        // Single-register writes start from address 0, and the function 6 reply
                        // handler in timerMain_Tick advances it.
                        modbus.address = 0;
                        write_prog_6_click();
                    }
                    else 
                    {
                        timerMain.Enabled = false;
                        finalizar_comunicacao();
                        textBox_mensagens.Text = "Programação através da serial (Prog Hbl) desativada";
                        piscar = true;
                        lendo_perfil_oscilo_eventos = false;
                        oscilo_pre_leitura_config = false;
                        eventos_pre_leitura_config = false;
                        perfil_pre_leitura_config = false;
                        medidas_pre_leitura_config = false;
                        LendoProgEnable = false;
                        write_prog1 = false;
                    }
                    Cursor.Current = Cursors.Arrow;
                }
                else if(write_calib)
                {
                    if (hbl_prog_serial[3] == 1) 
                    {
                        ler_config_icone.Enabled = false;
                        carregar_config_icone.Enabled = false;
                        button_ler_arquivo_icone.Enabled = false;
                        button_gravar_arquivo_icone.Enabled = false;
                        groupBox_calibracao.Enabled = false;
                        write_calibracao_click();
                    }
                    else 
                    {
                        timerMain.Enabled = false;
                        finalizar_comunicacao();
                        textBox_mensagens.Text = "Programação através da serial (Prog Hbl) desativada";
                        piscar = true;
                        lendo_perfil_oscilo_eventos = false;
                        oscilo_pre_leitura_config = false;
                        eventos_pre_leitura_config = false;
                        perfil_pre_leitura_config = false;
                        medidas_pre_leitura_config = false;
                        LendoProgEnable = false;
                        write_calib = false;
                    }
                    Cursor.Current = Cursors.Arrow;
                    // The settings read after an accepted calibration write ends the session
                    // through LendoProgEnable (update_prog3). A refused write cleared write_calib.
                    if (write_calib) LendoProgEnable = true;
                }
                else if (medidas_pre_leitura_config)
                {
                    ler_prog_click1();
                }
                else if (coil_48_pre_leitura_tipo_versao)
                {
                    reset_bandeirolas();
                }
                else if (coil_49_pre_leitura_tipo_versao)
                {
                    reset_max_min();
                } else if (coil_14_pre_leitura_tipo_versao) {
                    checkBox_NA3_Click_run();
                }
                else if (coil_15_pre_leitura_tipo_versao) {
                    checkBox_NA4_Click_run();
                }
                else
                {
                    // When no flag is set, a checked cyclic box restarts the whole session with
                    // the measurement flag set, which leads to the measurements branch on the next
                    // pass.
                    if (checkBox_ciclico.Checked)
                    {
                        tentativas_reconectar = 0;
                        medidas_pre_leitura_config = true;
                        button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
                        ler_tipo_versao_click();
                        groupBox_comando_remoto_rele.Enabled = false;
                        groupBox_rearme_reset.Enabled = false;
                        carregar_config_icone.Enabled = false;
                        button_gravar_arquivo_icone.Enabled = false;
                    }
                }
            }
            else		// identificador diferente do mURP1501
            {
                // A type mismatch clears the read flags and write_prog1 shown here; the coil flags
                // and write_calib keep their values.
                timerMain.Enabled = false;
                finalizar_comunicacao();
                textBox_mensagens.Text = "Identificador não corresponde ao " + Produto_text;
                lendo_perfil_oscilo_eventos = false;
                oscilo_pre_leitura_config = false;
                eventos_pre_leitura_config = false;
                perfil_pre_leitura_config = false;
                medidas_pre_leitura_config = false;
                LendoProgEnable = false;
                write_prog1 = false;
            }
        }
		/// <summary>
		/// Derives tipo_float and versao_float from the stored reply. The type is the sum of two
		/// bytes, not a 16-bit combination. The second version byte is read as two BCD digits for
		/// the fraction, with integer division before the division by 100f: bytes 2 and 0x15 give 2
		/// + (1 * 10 + 5) / 100 = 2.15. The model boxes change only when the type matches.
		/// </summary>
		private void atualiza_box_tipo_versao()
		{
			indice_do_atributo = INDICE_DO_TIPO;
			temp_float = tipo_versao[indice_do_atributo] + tipo_versao[indice_do_atributo + 1];
			tipo_float = temp_float;
            convert_data_to_string1(temp_float);
			indice_do_atributo = INDICE_DA_VERSAO;
			versao_float = tipo_versao[indice_do_atributo] + ( (tipo_versao[indice_do_atributo + 1] / 16 * 10 + tipo_versao[indice_do_atributo + 1] % 16)/100f );
            convert_data_to_string1(versao_float);
				// para mURP1501
				if (tipo_float == Tipo_mURP1501) {
					textBox_Modelo.Text = "mURP1501-5A";
					textBox_reg136_tipo.Text  = "S" + tipo_float;
					textBox_reg137_versao.Text = "V" + versao_float;
				}
        }
        /// <summary>
        /// Forces coil 14 to the state of checkBox_NA3; Modbus encodes ON as 0xFF00 and OFF as
        /// 0x0000 in bytes 4 and 5. The retry branch also calls this to resend a failed write to
        /// coil 14.
        /// </summary>
        private void forca_coil14()
        {
            int instruction_address;
            Byte high_byte = 0;
            Byte low_byte = 0;
            Byte function = 0x05; //Force single coil
            Byte[] message = new byte[6];
            instruction_address = 14;       // 0x0E
            high_byte = (Byte)(instruction_address / 256);
            low_byte = (Byte)(instruction_address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function; //Force single coil
            message[2] = high_byte;
            message[3] = low_byte;
            if (checkBox_NA3.Checked)
                message[4] = 0xff;
            else
                message[4] = 0x00;
            message[5] = 0x00;
            modbus.SendReturnData(function, 6, message);
        }
        /// <summary>
        /// Same frame for coil 15, driven by checkBox_NA4.
        /// </summary>
        private void forca_coil15()
        {
            int instruction_address;
            Byte high_byte = 0;
            Byte low_byte = 0;
            Byte function = 0x05; //Force single coil
            Byte[] message = new byte[6];
            instruction_address = 15;       // 0x0F
            high_byte = (Byte)(instruction_address / 256);
            low_byte = (Byte)(instruction_address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function; //Force single coil
            message[2] = high_byte;
            message[3] = low_byte;
            if (checkBox_NA4.Checked)
                message[4] = 0xff;
            else
                message[4] = 0x00;
            message[5] = 0x00;
            modbus.SendReturnData(function, 6, message);
        }
        /// <summary>
        /// Always writes ON (0xFF00) to coil 48 (0x30). The relay's confirmation is followed by the
        /// measurement read chain.
        /// </summary>
        private void forca_coil48()
        {
            int instruction_address;
            Byte high_byte = 0;
            Byte low_byte = 0;
            Byte function = 0x05; //Force single coil
            Byte[] message = new byte[6];
            instruction_address = 48;        // n = 0x30
            high_byte = (Byte)(instruction_address / 256);
            low_byte = (Byte)(instruction_address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function;
            message[2] = high_byte;
            message[3] = low_byte;
            message[4] = 0xff;
            message[5] = 0x00;
            modbus.SendReturnData(function, 6, message);
        }
        /// <summary>
        /// Same frame for coil 49 (0x31), always ON.
        /// </summary>
        private void forca_coil49()
        {
            int instruction_address;
            Byte high_byte = 0;
            Byte low_byte = 0;
            Byte function = 0x05; //Force single coil
            Byte[] message = new byte[6];
            instruction_address = 49;       // n = 0x31
            high_byte = (Byte)(instruction_address / 256);
            low_byte = (Byte)(instruction_address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function; //Force single coil
            message[2] = high_byte;
            message[3] = low_byte;
            message[4] = 0xff;
            message[5] = 0x00;
            modbus.SendReturnData(function, 6, message);
        }
        /// <summary>
        /// Queues the coil-48 write for the next tick and unchecks cyclic mode. As a result,
        /// update_medidas closes the session after the measurement pass that follows the
        /// confirmation.
        /// </summary>
        private void reset_bandeirolas()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            // força o reset das bandeirolas
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 0x30;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Queues the coil-49 write the same way, also ending cyclic mode.
        /// </summary>
        private void reset_max_min()
        {
            checkBox_ciclico.CheckState = CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            // força o reset dos máximos/mínimos
            modbus.crc_ok = false;
            modbus.function_code = 5;
            modbus.address = 0x31;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Sets LendoProgEnable so update_tipo_versao chooses the settings read after the identity
        /// check.
        /// </summary>
        private void ler_config_icone_click(object sender, System.EventArgs e)
        {
            tentativas_reconectar = 0;
            LendoProgEnable = true;
            ler_tipo_versao_click();
        }
		/// <summary>
		/// Queues the settings read from address 0 without enabling the timer; its shown callers
		/// run inside a tick.
		/// </summary>
		private void ler_prog_click1()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 0;
		}
		/// <summary>
		/// Queues the second settings read at address 10, which timerMain_Tick sends through
		/// ler_prog2.
		/// </summary>
		private void ler_prog_click2()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 10;
			timerMain.Enabled = true;
		}
		/// <summary>
		/// Queues the third settings read at address 20, which timerMain_Tick sends through
		/// ler_prog3.
		/// </summary>
		private void ler_prog_click3()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 20;
			timerMain.Enabled = true;
		}
        /// <summary>
        /// Builds the settings read from the current modbus.address rather than a fixed one, for
        /// QUANTIDADE_REGISTROS_CONF_READ registers. With address 0 the frame is rele_address,
        /// 0x03, 0x00, 0x00, 0x00, count.
        /// </summary>
        private void ler_prog1()
        {
            byte high_byte = 0;
            byte low_byte = 0;
            byte function = 0x03; //Read Holding Registers
            Byte[] message = new byte[6];
            high_byte = (byte)(modbus.address / 256);
            low_byte = (byte)(modbus.address % 256);
            message[0] = Convert.ToByte(rele_address);
            message[1] = function; //Read Holding Registers
            message[2] = high_byte;
            message[3] = low_byte;
            message[4] = 0x00;
            message[5] = QUANTIDADE_REGISTROS_CONF_READ;
            modbus.SendReturnData(function, 6, message);	// primeira leitura de configurações
        }
	}
}
