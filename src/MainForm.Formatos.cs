using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
    	#region Serial Port
    	/// <summary>
    	/// Checks the retransmission time after the box validates its decimal. The lower bound
    	/// depends on the selected index of the computer speed combo; the upper bound is FRAC_6_ANG
    	/// in every branch.
    	/// </summary>
    	void maskedTextBox_tempo_retransmissao_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			// Indexes 4 and up allow a minimum of 0.1. Indexes 1 to 3 and index 0 (or -1 when
			// nothing is selected) all use 0.5, so the last two branches behave the same.
			if (comboBox_seleciona_BPS_computador.SelectedIndex > 3)
			{
				try
				{
					temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);      
					if (temp_double < 0.1)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else if (temp_double > FRAC_6_ANG)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else
					{
						// The accepted value is multiplied by 500 and truncated to whole
						// milliseconds, so 0.5 gives 250 and 1.2 gives 600. The 0.1 floor keeps
						// the interval at 50 or more, and the Timer requires a positive interval.
						timer_ciclico = ((int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500));
						timerMain.Interval = timer_ciclico;
					}    
				}
				catch (FormatException)
				{
					maskedTextBox_tempo_retransmissao.Text = "ERRO";              
				}
			}
			else if (comboBox_seleciona_BPS_computador.SelectedIndex > 0)
			{
				try
				{
					temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);
					// Same check with a 0.5 minimum, so the shortest interval this branch can set
					// is 250 ms.
					if (temp_double < 0.5)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else if (temp_double > FRAC_6_ANG)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else
					{
						timer_ciclico = ((int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500));
						timerMain.Interval = timer_ciclico;
					}                  
				}
				catch (FormatException)
				{
					maskedTextBox_tempo_retransmissao.Text = "ERRO";              
				}
			}
			else
			{
				try
				{
					temp_double = Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);    
					if (temp_double < 0.5)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else if (temp_double > FRAC_6_ANG)
					{
						maskedTextBox_tempo_retransmissao.Text = "ERRO";
					}
					else
					{
						timer_ciclico = ((int)(Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500));
						timerMain.Interval = timer_ciclico;
					}                  
				}
				catch (FormatException)
				{
					maskedTextBox_tempo_retransmissao.Text = "ERRO";              
				}
			}
		}
		/// <summary>
		/// Enter (character code 13) moves focus to the attempts box and selects its text so the
		/// user can type over it. Other keys pass through to the mask.
		/// </summary>
		void maskedTextBox_tempo_retransmissao_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				maskedTextBox_tentativas.Focus();
				maskedTextBox_tentativas.SelectAll();
			}
		}
		/// <summary>
		/// Accepts a retry count from 3 to 120. A value outside that range shows "ERRO" and leaves
		/// tentativas_prog unchanged.
		/// </summary>
		void maskedTextBox_tentativas_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			try
			{
				temp_double = Convert.ToDouble(maskedTextBox_tentativas.Text);      
				if (temp_double < 3)
				{
					maskedTextBox_tentativas.Text = "ERRO";
				}
				else if (temp_double > 120)
				{
					maskedTextBox_tentativas.Text = "ERRO";
				}
				else
				{
					// Convert.ToInt32 on a string rejects fractional text such as 4.5 with
					// FormatException even after it passes the range check. Such text therefore
					// also ends up as "ERRO".
					tentativas_prog = Convert.ToInt32(maskedTextBox_tentativas.Text);
				}
			}
			catch (FormatException)
			{
				maskedTextBox_tentativas.Text = "ERRO";
				return;
			}
		}
		void maskedTextBox_tentativas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves on to the COM port selector, continuing the keyboard chain from the
			// retransmission time box through the attempts box.
			if (e.KeyChar == 13)
			{
				comboBox_seleciona_com.Focus();
				comboBox_seleciona_com.SelectAll();
			}
		}
    	#endregion
    	#region ajusta erros e normaliza
    	#region maskedTextBox_erro
		/// <summary>
		/// Each *_erro helper only replaces one box's text with "ERRO", the same marker the
		/// validation handlers write for rejected input.
		/// </summary>
		void maskedTextBox_I_INST_F_erro()
		{
			maskedTextBox_I_INST_F.Text = "ERRO";
		}
		void maskedTextBox_IP_F_erro()
		{
			maskedTextBox_IP_F.Text = "ERRO";
		}
		void maskedTextBox_DT_F_erro()
		{
			maskedTextBox_DT_F.Text = "ERRO";
		}
		void maskedTextBox_IP_DEF_F_erro()
		{
			maskedTextBox_IP_DEF_F.Text = "ERRO";
		}
		void maskedTextBox_IP_DEF_N_erro()
		{
			maskedTextBox_IP_DEF_N.Text = "ERRO";
		}
		void maskedTextBox_T_DEF_F_erro()
		{
			maskedTextBox_T_DEF_F.Text = "ERRO";
		}
		void maskedTextBox_T_DEF_N_erro()
		{
			maskedTextBox_T_DEF_N.Text = "ERRO";
		}
		void maskedTextBox_61_erro()
		{
			maskedTextBox_61.Text = "ERRO";
		}
		void maskedTextBox_RTC_RELE_erro()
		{
			maskedTextBox_RTC_RELE.Text = "ERRO";
		}
		void maskedTextBox_RTC_GS_erro()
		{
			maskedTextBox_RTC_GS.Text = "ERRO";
		}
		void maskedTextBox_endereco_rede_erro()
		{
			maskedTextBox_endereco_rede.Text = "ERRO";
		}
		void maskedTextBox_Calibracao_IA_erro()
		{
			maskedTextBox_Calibracao_IA.Text = "ERRO";
		}
		void maskedTextBox_Calibracao_IB_erro()
		{
			maskedTextBox_Calibracao_IB.Text = "ERRO";
		}
		void maskedTextBox_Calibracao_IC_erro()
		{
			maskedTextBox_Calibracao_IC.Text = "ERRO";
		}
		void maskedTextBox_Calibracao_IG_erro()
		{
			maskedTextBox_Calibracao_IG.Text = "ERRO";
		}
		#endregion
		#region normalizar-checar texto
		/// <summary>
		/// Packs temp_double into programacao_reg for the attribute at indice_do_atributo. Its
		/// registro_atributo entry gives the buffer offset at +2 and the encoding code at +3. The
		/// offset is cast to byte, so it must lie within 0 to 255. A code with no case here, such
		/// as INT_ON_OFF, leaves the buffer untouched but still refreshes the view.
		/// </summary>
		void normaliza_programacao_reg()
		{
			ptr_buffer = ((byte)(registro_atributo[indice_do_atributo + 2]));
			switch (registro_atributo[indice_do_atributo + 3])
			{

				case FRAC_4: normaliza_valor_frac_4_1(ptr_buffer);
					break;
				case FRAC_7_2: normaliza_valor_frac_7_2(ptr_buffer);
					break;
				case INT_8:
				case FRAC_8:
				case FRAC_8_3:
				// FRAC_8_OFF is encoded like FRAC_8. The display side treats it as FRAC_8 with an
				// "off" threshold.
				case FRAC_8_OFF: normaliza_valor_frac_8(ptr_buffer);
					break;
				case FRAC_8_2_CASAS_1: normaliza_valor_frac_8_2_CASAS_1(ptr_buffer);
					break;
				case INT_8_x10: normaliza_valor_int_8_10(ptr_buffer);
					break;
				case INT_16:
				// INT_16_OFF is encoded like INT_16. The display side shows "off" when the value
				// equals the attribute's limit.
				case INT_16_OFF: normaliza_valor_int_16(ptr_buffer);
					break;
				case FRAC_14: normaliza_valor_frac_14(ptr_buffer);
					break;
				case ANGULO: normaliza_angulo(ptr_buffer);
					break;
			}
            // prog_view_run is held true only while programacao_view runs from here, and is reset
            // right after the call returns.
            prog_view_run = true;
			programacao_view();
            prog_view_run = false;  
		}
		/// <summary>
		/// Reads the stored pair as high byte times MULT_POW_8 plus low byte, divided by
		/// DIV_FRAC_4_1. It rewrites the pair only when that differs from temp_double by more than
		/// 0.1, so a value already within tolerance keeps its stored bytes and is not redisplayed.
		/// </summary>
		void normaliza_valor_frac_4_1(byte ptr_buffer)
		{
			temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]);
			temp_float = temp_float / DIV_FRAC_4_1;
			if (((temp_float - temp_double) > 0.1) || ((temp_double - temp_float) > 0.1))
			{
				programacao_reg[ptr_buffer] = ((byte)(temp_double / DIV_FRAC_4_1));
				programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % DIV_FRAC_4_1) * DIV_FRAC_4_1));
				temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]) / DIV_FRAC_4_1;
				convert_data_to_string2(temp_float);
			}
		}
		/// <summary>
		/// Reads the stored pair as a 16-bit count in steps of 1/32. To re-encode, temp_double is
		/// divided by 8: its integer part goes into the first byte and its fraction times
		/// MULT_POW_8 into the second. For example, 10 becomes 1.25, giving byte 1 and 0.25 times
		/// MULT_POW_8, and temp_double is left holding 1.25.
		/// </summary>
		void normaliza_valor_frac_5_2(byte ptr_buffer)
		{
			temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]) / 32;
			if (((temp_float - temp_double) > 0.1) || ((temp_double - temp_float) > 0.1))
			{
				temp_double = (float)temp_double / 8;
				programacao_reg[ptr_buffer] = ((byte)(temp_double));
				programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * MULT_POW_8));
				temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]) / 32;
				convert_data_to_string1(temp_float);
			}
		}
		/// <summary>
		/// Reads the stored pair as a 16-bit count over 128. The first byte receives half the
		/// value, truncated by the byte cast.
		/// </summary>
		void normaliza_valor_frac_7_2(byte ptr_buffer)
		{
			temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]) / 128;
			if (((temp_float - temp_double) > 0.1) || ((temp_double - temp_float) > 0.1))
			{
				programacao_reg[ptr_buffer] = ((byte)(temp_double / 2));
				// The second byte holds the odd remainder of the integer part at weight 128, plus
				// the fraction in steps of 1/128. For 3.25 the first byte is 1, the remainder 3 -
				// 2 = 1 gives 128, and 0.25 * 128 adds 32, so the byte is 160.
				programacao_reg[ptr_buffer + 1] = (byte)((byte)(((byte)temp_double) - (programacao_reg[ptr_buffer] * 2)) * 128 + (byte)(((temp_double % 1) * 128)));
				temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]) / 128;
				convert_data_to_string2(temp_float);
			}
		}
		/// <summary>
		/// Stores the integer part in the first byte and the fraction times MULT_POW_8 in the
		/// second, so 2.5 gives byte 2 and 0.5 times MULT_POW_8. The tolerance is 0.001, and unlike
		/// its neighbours this routine does not rebuild the display text.
		/// </summary>
		void normaliza_valor_frac_8(byte ptr_buffer)
		{
			temp_float = programacao_reg[ptr_buffer] + ((float)programacao_reg[ptr_buffer + 1] / MULT_POW_8);

			if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
			{
				programacao_reg[ptr_buffer] = ((byte)(temp_double));
				programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * MULT_POW_8));
			}
		}
		void normaliza_valor_frac_8_2_CASAS_1(byte ptr_buffer)
		{
			temp_float = programacao_reg[ptr_buffer] + ((float)programacao_reg[ptr_buffer + 1] / MULT_POW_8);
			if (((temp_float - temp_double) > 0.001) || ((temp_double - temp_float) > 0.001))
			{
				programacao_reg[ptr_buffer] = ((byte)(temp_double));
				// A fraction of 0.5 or more gets one extra step added before truncation, while a
				// smaller fraction is simply truncated. The stored value can therefore differ
				// slightly from the typed one, and it is redisplayed either way.
				if ((temp_double % 1) >= 0.5)
				{
					programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * MULT_POW_8+1));
					temp_float = programacao_reg[ptr_buffer] + ((float)programacao_reg[ptr_buffer + 1] / MULT_POW_8);
					convert_data_to_string2(temp_float);
				}
				else
				{
					programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * MULT_POW_8));
					temp_float = programacao_reg[ptr_buffer] + ((float)programacao_reg[ptr_buffer + 1] / MULT_POW_8);
					convert_data_to_string2(temp_float);
				}
			}
		}
		void normaliza_valor_int_8_10(byte ptr_buffer)
		{
			// The stored byte times NO_MULT_10 is the displayed value. The byte is overwritten
			// with temp_double / NO_MULT_10 before the comparison, and temp_float still holds the old
			// value.
			temp_float = programacao_reg[ptr_buffer] * NO_MULT_10;
			programacao_reg[ptr_buffer] = ((byte)(temp_double / NO_MULT_10));
			if (((temp_float - temp_double) > 0.1) || ((temp_double - temp_float) > 0.1))
			{
				temp_float = programacao_reg[ptr_buffer];
				convert_data_to_string1(temp_float);
			}
		}
		/// <summary>
		/// Reads the pair as high byte times MULT_POW_8 plus low byte, over DIV_FRAC_14. The
		/// tolerance is 1e-8, so nearly every typed value leads to a re-encode and redisplay.
		/// </summary>
		void normaliza_valor_frac_14(byte ptr_buffer)
		{
			temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]);

			temp_float = temp_float / DIV_FRAC_14;
			if (((temp_float - temp_double) > 0.00000001) || ((temp_double - temp_float) > 0.00000001))
			{
				programacao_reg[ptr_buffer] = ((byte)(temp_double * MULT_POW_6));
				programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * DIV_FRAC_14 + 1));
				temp_float = ((float)(programacao_reg[ptr_buffer] * MULT_POW_8) + (float)programacao_reg[ptr_buffer + 1]);
				temp_float = temp_float / DIV_FRAC_14;
				convert_data_to_string1(temp_float);
			}
		}
		/// <summary>
		/// Drops the fraction toward zero, because % keeps the sign of temp_double, and shows the
		/// whole number. It then stores the value high byte first at ptr_buffer and low byte at
		/// ptr_buffer + 1, the order the INT_16 decode in ajusta_multiplicador_tipo reads back.
		/// </summary>
		void normaliza_valor_int_16(byte ptr_buffer)
		{
			temp_double = temp_double - (temp_double % 1);
			temp_float = ((float)temp_double);
			convert_data_to_string1(temp_float);
			programacao_reg[ptr_buffer + 1] = ((byte)((float)(temp_double)));
			programacao_reg[ptr_buffer] = ((byte)((float)(temp_double / 256)));
		}
		/// <summary>
		/// Stores half of the whole-number value as an integer byte plus a fraction byte scaled by
		/// MULT_POW_8. For example, 345 becomes 172.5, giving byte 172 and a second byte of 0.5
		/// times MULT_POW_8. The ANGULO decode doubles this back to 345, and temp_double keeps the
		/// halved value after the call.
		/// </summary>
		void normaliza_angulo(byte ptr_buffer)
		{
			temp_double = temp_double - (temp_double % 1);
			temp_double = temp_double / 2;
			temp_float = ((float)temp_double);
			convert_data_to_string1(temp_float);
			programacao_reg[ptr_buffer] = ((byte)((float)(temp_double)));
			programacao_reg[ptr_buffer + 1] = ((byte)((temp_double % 1) * MULT_POW_8));
		}
		#endregion
		#endregion
		#region ajustar o multiplicador conforme o tipo de dado e além divide o valor pelo multiplicador
		/// <summary>
		/// Divides temp_double by the ratio chosen by the multiplier code at offset +4: rtc_float,
		/// rtc_gs_float or 1. Any other code leaves temp_float as the previous call set it, and
		/// that value becomes the divisor. A zero ratio gives infinity or NaN rather than an
		/// exception, since floating-point division does not throw.
		/// </summary>
		void divide_multiplicador()
		{
			if (registro_atributo[indice_do_atributo + 4] == RTC_F_INDICE) temp_float = rtc_float;
			if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE) temp_float = rtc_gs_float;
			if (registro_atributo[indice_do_atributo + 4] == NO_MULT) temp_float = 1;
			temp_double = temp_double / temp_float;
		}
		/// <summary>
		/// Decodes the current attribute's bytes from programacao_reg into display form, scaled by
		/// the attribute's ratio. temp_float starts at 1, so an unknown multiplier code means no
		/// scaling. The "off" and "ERRO" cases set tmp_string directly, and INT_ON_OFF sets
		/// comboBox_select instead of producing text.
		/// </summary>
		void ajusta_multiplicador_tipo()
		{
			temp_float = 1;
			if (registro_atributo[indice_do_atributo + 4] == RTC_F_INDICE) temp_float = rtc_float;
			if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE) temp_float = rtc_gs_float;
			if (registro_atributo[indice_do_atributo + 4] == NO_MULT) temp_float = 1;
			switch (registro_atributo[indice_do_atributo + 3])
			{
				case FRAC_7_2:
					temp_float = temp_float * ((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / 128;
					convert_data_to_string2(temp_float);
					break;
				case FRAC_8: temp_float = temp_float * ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8));
					convert_data_to_string1(temp_float);
					break;
				case FRAC_4:
					temp_float = temp_float * ((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / DIV_FRAC_4_1;
					convert_data_to_string2(temp_float);
					break;
				case FRAC_8_3: temp_float = temp_float * ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8));
					convert_data_to_string2(temp_float);
					break;
				case FRAC_8_2_CASAS_1: temp_float = temp_float * ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8));
					convert_data_to_string2(temp_float);
					break;
				// Shows "off" when the scaled value reaches the attribute's limit minus 0.004, so
				// a value within rounding of the limit still counts. The limit is read from offset
				// +1 plus seleciona_1A_5A.
				case FRAC_8_OFF: temp_float = temp_float * ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]) / MULT_POW_8);
					if (temp_float >= (float)(registro_atributo[indice_do_atributo + 1 + seleciona_1A_5A] - 0.004))
						tmp_string = "off";
					else
						convert_data_to_string1(temp_float);
					break;
				case FRAC_14: temp_float = temp_float * ((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / DIV_FRAC_14;
					convert_data_to_string2(temp_float);
					break;
				case INT_8: temp_float = temp_float * ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]]);
					convert_data_to_string1(temp_float);
					break;
				case INT_8_x10: temp_float = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
					temp_float = temp_float * NO_MULT_10;
					convert_data_to_string1(temp_float);
					break;
				// INT_16 and INT_16_OFF ignore the multiplier and show the raw 16-bit value.
				case INT_16: temp_float = ((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]);
					convert_data_to_string1(temp_float);
					break;
				case INT_16_OFF:
					temp_float = (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1];
					// Exact equality with the limit at offset +1 plus seleciona_1A_5A shows "off".
					// With a limit of 999, a stored 999 shows "off" and 998 shows 998.
					if (temp_float == ((float)registro_atributo[indice_do_atributo + 1 + seleciona_1A_5A]))
						tmp_string = "off";
					else
						convert_data_to_string1(temp_float);
					break;
				// The raw byte becomes comboBox_select, and no text is produced for this type.
				case INT_ON_OFF:
					{
						comboBox_select = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
					}
					break;
				// Doubles the stored value, truncates it, and accepts only 339 to 359 or 0 to 30.
				// Bytes 172 and half give 345, which is shown, while a result of 31 falls outside
				// both ranges and shows "ERRO".
				case ANGULO: temp_float = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8);
					temp_float = temp_float * 2;
					temp_float = temp_float - (temp_float % 1);
					if ((temp_float >= 339) && (temp_float <= 359))
						convert_data_to_string0(temp_float);
					else if ((temp_float >= 0) && (temp_float <= 30))
						convert_data_to_string0(temp_float);
					else
						tmp_string = "ERRO";
					break;

				#region data
				// No text or value is set for DATA.
				case DATA:
					break;
				case MSB_FIRST_BCD:
					// Each nibble of the byte is one decimal digit, so 0x42 gives 4 * 10 + 2 = 42.
					temp_float = ((programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] & 0xF0) >> 4) * 10 + (programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] & 0x0F);
					convert_data_to_string1(temp_float);
					break;
				case INT_8_BPS:
					// The buffer offset comes from registro_atributo at +2 plus seleciona_1A_5A,
					// not +2 alone. The code there maps to a fixed speed label, and an unlisted
					// code sets no text.
					switch (programacao_reg[(int)registro_atributo[indice_do_atributo + 2 + seleciona_1A_5A]])
					{
						case BPS_0_6: tmp_string = "0.60"; break;
						case BPS_1_2: tmp_string = "1.20"; break;
						case BPS_2_4: tmp_string = "2.40"; break;
						case BPS_4_8: tmp_string = "4.80"; break;
						case BPS_9_6: tmp_string = "9.60"; break;
						case BPS_14_4: tmp_string = "14.4"; break;
						case BPS_19_2: tmp_string = "19.2"; break;
						case BPS_28_8: tmp_string = "28.8"; break;
						case BPS_38_4: tmp_string = "38.4"; break;
						case BPS_57_6: tmp_string = "57.6"; break;
						case BPS_115_2: tmp_string = "115"; break;
					}
					break;
				#endregion
			}
		}
		/// <summary>
		/// Converts measurement bytes from medidas_reg_6104 into display text. RTC scales by rtc_float/5
		/// and RTC_GS by rtc_gs_float/5. For other multiplier codes, the previous temp_float carries over.
		/// </summary>
		void ajusta_multiplicador_medida()
		{
			// medidas_atributo follows the same layout: +2 indexes medidas_reg_6104, +3 selects
			// the encoding and +4 the multiplier code.
			if (medidas_atributo[indice_do_atributo + 4] == RTC_F_INDICE) temp_float = rtc_float / 5;
			if (medidas_atributo[indice_do_atributo + 4] == RTC_GS_INDICE) temp_float = rtc_gs_float / 5;
			switch (medidas_atributo[indice_do_atributo + 3])
			{
				case SIGNED_FRAC_8_7:
					// Ignores the ratio: the first byte plus the second over MULT_POW_8, then
					// divided by 64.
					temp_float = medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] + ((float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8);
					temp_float = temp_float / 64;
					convert_data_to_string_medida(temp_float);
					break;
				case FRAC_8_7:
					temp_float = temp_float * ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					// The divisor depends on seleciona_127_220: 0 divides by MULT_POW_8, and any
					// other value divides by 128.
					if (seleciona_127_220 == 0)
						temp_float = temp_float / MULT_POW_8;
					else
						temp_float = temp_float / 128;
					convert_data_to_string_medida(temp_float);
					break;
				case FRAC_8_5:
					// A scaled 16-bit count over 128, shown through convert_data_to_string0 rather
					// than the measurement formatter.
					temp_float = temp_float * ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / 128;
					convert_data_to_string0(temp_float);
					break;
				case FRAC_8:
					temp_float = temp_float * ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / 256;
					convert_data_to_string_medida(temp_float);
					break;
				case FRAC_4:
					// Here the first byte is read as the integer part and the second as a fraction
					// before dividing by DIV_FRAC_4_1. This is a different byte reading from the
					// programming-side FRAC_4 case.
					temp_float = temp_float * (medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] + ((float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1] / MULT_POW_8));
					temp_float = temp_float / DIV_FRAC_4_1;
					convert_data_to_string_medida(temp_float);
					break;
				case FRAC_16_16:
					temp_float = temp_float * ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					// The divisor sets the fractional bits. A raw count of 8192 with ratio 1 gives
					// 8192 / 65536 = 0.125 here and 8192 / 4096 = 2.0 in FRAC_4_12.
					temp_float = temp_float / 65536;
					convert_data_to_string_medida(temp_float);
					break;
				case FRAC_4_12:
					temp_float = temp_float * ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					temp_float = temp_float / 4096;
					convert_data_to_string_medida(temp_float);
					break;
				case INT_16:
					// Shows the raw big-endian count and ignores the ratio.
					temp_float = ((float)(medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2]] * MULT_POW_8) + (float)medidas_reg_6104[(int)medidas_atributo[indice_do_atributo + 2] + 1]);
					convert_data_to_string1(temp_float);
					break;
				// These three codes produce no new text.
				case INT_16_OFF:
					break;
				case FRAC_8_2_CASAS:
					break;
				case FRAC_8_2_CASAS_1:
					break;
			}
		}
		#endregion
		#region Atualisa o form principal
		/// <summary>
		/// Prepares the form once at load. It decides which controls are usable, sets communication
		/// defaults, ensures the data folder exists, fills the COM port list, attaches validation
		/// handlers and tooltips, and finally loads a test configuration when one is named.
		/// </summary>
		void MainForm_Load(object sender, System.EventArgs e)
		{
			// The calibration group is shown only when SelecaoVersao is exactly "ENGENHARIA".
			if (SelecaoVersao == "ENGENHARIA")
			{
				groupBox_calibracao.Visible = true;
			}
			else
			{
				groupBox_calibracao.Visible = false;
			}
			// Without the file at path_ini, the configuration, file and measurement buttons and
			// cyclic polling all stay disabled. With it, aceito and piscar are set and the prompt
			// is shown.
			if (File.Exists(path_ini))
			{
				aceito = true;
				textBox_mensagens.Text = "Para iniciar uma programação, ler rele ou arquivo";
				piscar = true;
				DisableButton_inicial();
			}
			else
			{
				ler_config_icone.Enabled = false;
				carregar_config_icone.Enabled = false;
				button_ler_arquivo_icone.Enabled = false;
				button_gravar_arquivo_icone.Enabled = false;
				button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
				checkBox_ciclico.Enabled = false;
			}
			    
			// Text assigned to the boxes below is not range-checked, because
			// TypeValidationCompleted runs only when a box validates. The fields set here
			// therefore hold the starting values.
			timer_ciclico = 250;
			tentativas_prog = 5;

			timerMain.Interval = timer_ciclico;
			maskedTextBox_tempo_retransmissao.Text = "500";
			maskedTextBox_tentativas.Text = "5";
			
			maskedTextBox_endereco_computador.Text = "1";
            rele_address = 1;

            
			// Index 1 of the speed combo falls in the 0.5-minimum branch of the retransmission
			// check.
			comboBox_seleciona_BPS_computador.SelectedIndex = 1;
			comboBox_stopbit_comp.SelectedIndex = 1;
			comboBox_Paridade_Comp.SelectedIndex = 0;
			DirectoryInfo dinfo;
			try
			{
				// The folder and its factory configuration are created only when path_RELE is
				// missing. An IOException during creation is ignored, so the form still opens.
				if (Directory.Exists(path_RELE))
				{
				}
				else
				{
					dinfo = Directory.CreateDirectory(path_RELE);
					criar_fabrica_cfg();
				}
			}
			catch (IOException)
			{
			}
			richTextBox_termo_texto.Text = "Software de demonstração de domínio público (cópia permitida).\nEste software é fornecido gratuitamente através da Calvano Controles Eletrônicos Ltda. com a finalidade de permitir a parametrização  e/ou leitura do relé " + Produto_text + ".\nO software está disponibilizado na forma em que se encontra sem garantias de qualquer espécie, expressas ou implícitas.De forma alguma a Calvano Controles Eletrônicos Ltda. será responsável por qualquer reclamação ou danos que envolvam pessoas, equipamentos ou lucro cessante.\nQualquer aplicação deste software e/ou sua integridade é de inteira responsabilidade do usuário.";
			textBox_termo_aparelho.Text = textoTermo;
			// The version line appends " (ENGENHARIA)" only in engineering mode.
			textBox_termo_versao_app.Text = Produto_text + "versão:" + Versao_text;
			if (SelecaoVersao == "ENGENHARIA")
				textBox_termo_versao_app.Text += " (ENGENHARIA)";
			textBox_termo_Copyright.Text = Copyright_text;
			textBox_termo_versao_rele.Text = textorele;

			// GetPortNames is called on each pass and again below. The last name is selected, and
			// with no ports the index becomes -1, leaving nothing selected.
			for (ushort cnt = 0; cnt < SerialPort.GetPortNames().Length; cnt++)
				comboBox_seleciona_com.Items.AddRange(new object[] {
																	   SerialPort.GetPortNames()[cnt]});
			comboBox_seleciona_com.SelectedIndex = SerialPort.GetPortNames().Length-1;
			portname_string = comboBox_seleciona_com.Text;
			// A decimal ValidatingType makes each MaskedTextBox parse its text as decimal on
			// validation and raise TypeValidationCompleted, which the handlers attached here use
			// for their range checks.
			maskedTextBox_endereco_rede.ValidatingType = typeof(decimal);
			maskedTextBox_I_INST_F.ValidatingType = typeof(decimal);
			maskedTextBox_I_INST_F.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_I_INST_F_TypeValidationCompleted);
			maskedTextBox_IP_F.ValidatingType = typeof(decimal);
			maskedTextBox_IP_F.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_IP_F_TypeValidationCompleted);
			maskedTextBox_DT_F.ValidatingType = typeof(decimal);
			maskedTextBox_DT_F.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_DT_F_TypeValidationCompleted);
			maskedTextBox_IP_DEF_F.ValidatingType = typeof(decimal);
			maskedTextBox_IP_DEF_F.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_IP_DEF_F_TypeValidationCompleted);
		    maskedTextBox_IP_DEF_N.ValidatingType = typeof(decimal);
			maskedTextBox_IP_DEF_N.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_IP_DEF_N_TypeValidationCompleted);
			maskedTextBox_T_DEF_F.ValidatingType = typeof(decimal);
			maskedTextBox_T_DEF_F.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_T_DEF_F_TypeValidationCompleted);
			maskedTextBox_T_DEF_N.ValidatingType = typeof(decimal);
			maskedTextBox_T_DEF_N.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_T_DEF_N_TypeValidationCompleted);
			maskedTextBox_RTC_RELE.ValidatingType = typeof(decimal);
			maskedTextBox_RTC_RELE.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_RTC_RELE_TypeValidationCompleted);
			maskedTextBox_RTC_GS.ValidatingType = typeof(decimal);
			maskedTextBox_RTC_GS.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_RTC_GS_TypeValidationCompleted);
			maskedTextBox_61.ValidatingType = typeof(decimal);
			maskedTextBox_61.TypeValidationCompleted += new TypeValidationEventHandler(maskedTextBox_61_TypeValidationCompleted);
			// These boxes get the decimal type here but no handler in this method.
			maskedTextBox_Calibracao_IA.ValidatingType = typeof(decimal);
			maskedTextBox_Calibracao_IB.ValidatingType = typeof(decimal);
			maskedTextBox_Calibracao_IC.ValidatingType = typeof(decimal);
			maskedTextBox_Calibracao_IG.ValidatingType = typeof(decimal);
			maskedTextBox_endereco_computador.ValidatingType = typeof(decimal);
			maskedTextBox_tempo_retransmissao.ValidatingType = typeof(decimal);
			// texto_faixa must hold at least 15 entries, indexes 0 to 14, one per tooltip.
			toolTip1.SetToolTip(maskedTextBox_RTC_RELE, texto_faixa[0]);
			toolTip1.SetToolTip(maskedTextBox_IP_F, texto_faixa[1]);
			toolTip1.SetToolTip(comboBox_CURVA_F, texto_faixa[2]);
			toolTip1.SetToolTip(maskedTextBox_DT_F, texto_faixa[3]);
			toolTip1.SetToolTip(maskedTextBox_IP_DEF_F, texto_faixa[4]);
			toolTip1.SetToolTip(maskedTextBox_T_DEF_F, texto_faixa[5]);
			toolTip1.SetToolTip(maskedTextBox_I_INST_F, texto_faixa[6]);
			toolTip1.SetToolTip(maskedTextBox_RTC_GS, texto_faixa[7]);
			toolTip1.SetToolTip(maskedTextBox_IP_DEF_N, texto_faixa[8]);
			toolTip1.SetToolTip(maskedTextBox_T_DEF_N, texto_faixa[9]);
			toolTip1.SetToolTip(maskedTextBox_61, texto_faixa[10]);
			toolTip1.SetToolTip(maskedTextBox_Calibracao_IA, texto_faixa[11]);
			toolTip1.SetToolTip(maskedTextBox_Calibracao_IB, texto_faixa[12]);
			toolTip1.SetToolTip(maskedTextBox_Calibracao_IC, texto_faixa[13]);
			toolTip1.SetToolTip(maskedTextBox_Calibracao_IG, texto_faixa[14]);
			// Every TX/RX and trip indicator starts with the white image.
			button_tx.Image = SerialmURP_CP.Properties.Resources.circulo_branco;
			button_rx.Image = SerialmURP_CP.Properties.Resources.circulo_branco;
			button_coil_TRIP_SHORT_IA.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_SHORT_IB.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_SHORT_IC.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_SHORT_IG.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_LONG_IA.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_LONG_IB.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_LONG_IC.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_INST_IA.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_INST_IB.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_INST_IC.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
			button_coil_TRIP_61.Image = SerialmURP_CP.Properties.Resources.quadrado_branco;
            
			// A test configuration named in ArquivoTeste is read and loaded last, after every
			// control above is set up.
			if (ArquivoTeste != "")
			{
				ler_arquivo_config_teste_void();
				carregar_config();
			}
		}
		#endregion
	}
}
