/*
 * Runs the Windows Forms front end that writes settings to a relay over a serial Modbus link. It
 * collects the computer's port settings, opens a Serial_modbus connection, and checks each setting
 * typed into the form before passing it to normaliza_programacao_reg. Combo boxes write their
 * index straight into the programacao_reg byte buffer. Each setting has a block in
 * registro_atributo starting at a multiple of 7 that holds its allowed range, its buffer position
 * and a scaling flag. Checks pass their inputs through the shared fields indice_do_atributo and
 * temp_double rather than arguments, so the index must be set before the value is tested. Enter
 * moves focus along fixed chains, and finalizar_comunicacao turns back on the controls that
 * OpenPort turned off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;

namespace Microsoft.Samples.SerialTest {
    public partial class MainForm : Form {

        /// <summary>
        /// STAThread puts the UI thread in a single-threaded COM apartment, which Windows Forms
        /// needs for features such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Must run before any control is created, or the form draws without the system visual
            // styles.
            Application.EnableVisualStyles();
            MainForm form = new MainForm();
            // The first argument names a settings file (without .rcf) to write to the relay.
            if (args.Length > 0) form.ArquivoTeste = args[0];
            // ArquivoTeste is assigned before the message loop starts, so it is already set when
            // any form event runs; Run blocks until the form closes.
            Application.Run(form);
        }

    /// <summary>
    /// Releases the Modbus connection when the window closes; the null test covers closing before
    /// any port was ever opened.
    /// </summary>
    void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (modbus != null)
        {
            modbus.Close();
        }
    }

    /// <summary>
    /// Closes the port and also stops timerMain, so no cyclic tick runs against a closed
    /// connection. The settings handlers below call this so that the next OpenPort builds a fresh
    /// Serial_modbus with the new settings.
    /// </summary>
    void CloseConnection()
    {
        if (modbus != null)
        {
            modbus.Close();
        }
        timerMain.Enabled = false;
    }


    /// <summary>
    /// Passes the computer-side settings to Serial_modbus as combo indexes, not values, so the item
    /// order in those combo boxes decides what speed, stop bits and parity are used.
    /// </summary>
    void OpenPort()
    {
        int baud_selected_int = comboBox_seleciona_BPS_computador.SelectedIndex;       
        int stopbit_selected_int = comboBox_stopbit_comp.SelectedIndex;      
        int paridade_selected_int = comboBox_Paridade_Comp.SelectedIndex;

        ler_config_icone.Enabled = false;             // Não permite aa leitura das configurações
        carregar_config_icone.Enabled = false;        // Não permite a carga de arquivo dae onfigurações
        button_ler_arquivo_icone.Enabled = false;
        button_gravar_arquivo_icone.Enabled = false;

         // Example: with timer_ciclico at 500 ms and tentativas_prog at 3, read_timeout is (500 *
         // 3) * 2 = 3000 ms.
         read_timeout = (timer_ciclico * tentativas_prog)*2;        // Calcula  Timeout de acordo com o tempo de varredura e nmero de tentativas

      // A new connection is built only when there is none or the old one is closed. An open
      // connection is reused as it is, so changed port settings take effect only after
      // CloseConnection.
      if ( (modbus == null) || ((modbus != null) && (!modbus.IsOpen)) )
      {
         modbus = new Serial_modbus(portname_string,read_timeout, baud_selected_int,stopbit_selected_int,paridade_selected_int);
      }
    }

    void button_sair_Click(object sender, EventArgs e)
    {
        sair();
    }

    /// <summary>
    /// Ends a read or write exchange. It shows the reconnect counter, turns buttons and group boxes
    /// back on and clears the four pre-read flags. It then closes the port if it is still open and,
    /// when a settings file was given on the command line, exits.
    /// </summary>
    void finalizar_comunicacao()
    {
        // tmp_string is a shared scratch field, so this overwrites whatever a
        // convert_data_to_string call left there.
        tmp_string = System.Convert.ToString(tentativas_reconectar);
        label_reconectando.Text = tmp_string;

        ler_config_icone.Enabled = true;             // Habilita ler as configurações
        carregar_config_icone.Enabled = true;        // Habilita a carga de arquivo dae onfigurações
        button_ler_arquivo_icone.Enabled = true;
        button_gravar_arquivo_icone.Enabled = true;
        checkBox_ciclico.Enabled = true;
        button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;
        // The TX and RX indicator buttons are reset to the white circle image.
        button_tx.Image = SerialmURP_CP.Properties.Resources.circulo_branco;
        button_rx.Image = SerialmURP_CP.Properties.Resources.circulo_branco;

        // Cleared here so the next exchange starts with none of these pre-read flags set.
        coil_14_pre_leitura_tipo_versao = false;
        coil_15_pre_leitura_tipo_versao = false;
        coil_48_pre_leitura_tipo_versao = false;
        coil_49_pre_leitura_tipo_versao = false;


        groupBox_rearme_reset.Enabled = true;
        groupBox_comando_remoto_rele.Enabled = true;
        carregar_config_icone.Enabled = true;
        button_gravar_arquivo_icone.Enabled = true;
        groupBox_calibracao.Enabled = true;


        // Once the port is closed, IsOpen is false, so the next OpenPort creates a new
        // Serial_modbus.
        if (modbus.IsOpen)        
        {
            textBox_mensagens.Text = "Aguardando comando";
            // The wait cursor shows only while CloseConnection runs and is set back to the arrow
            // right after.
            Cursor.Current = Cursors.WaitCursor;
            CloseConnection();
            Cursor.Current = Cursors.Arrow;          
        }

        // A settings file name from the command line makes the program quit as soon as an exchange
        // finishes, instead of waiting for the user.
        if (ArquivoTeste != "")
        {
            sair();
        }

        this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// The connection is finished and the controls turned back on before ler_medidas_click starts
    /// the measurement read.
    /// </summary>
    void ack_coil()
    {
        finalizar_comunicacao();       // Leitura de Coils finaliza
        ler_medidas_click();           // Fa a leitura das medidas depois de programar o novo endereo ou leu sinalizacoes do rel.
    }
    void ack_reg()
    {
        finalizar_comunicacao();       // Leitura/escrita de registradores finaliza
    }



    void textBox_mensagens_TextChanged(object sender, EventArgs e)
    {
    }

        
    /// <summary>
    /// Each tick swaps the message box background between two system colours while piscar is set or
    /// the box shows one of the listed texts, so the message flashes. The texts must match exactly,
    /// accents included, and the last one depends on the current Produto_text.
    /// </summary>
    void timer_piscar_Tick(object sender, System.EventArgs e)
    {
        
        if ((piscar) || (textBox_mensagens.Text == "AGUARDANDO TERMO DE RESPONSABILIDADE") || (textBox_mensagens.Text == "Serial COM ou Endereço na rede selecionados não respondem") || (textBox_mensagens.Text == "Dados Inválidos") || (textBox_mensagens.Text == "Identificador não corresponde ao " + Produto_text))
        {
            if (!blink)
            {
                blink = true;
                textBox_mensagens.BackColor = SystemColors.InactiveCaptionText;
            }
            else
            {
                blink = false;
                textBox_mensagens.BackColor = SystemColors.Window;
            }
    
        }
       // Counts every tick, flashing or not, so it measures elapsed time in units of this timer's
       // interval.
       tempo_termo_de_responsabilidade++;
    }

    /// <summary>
    /// Cuts the value to three decimals without rounding and leaves the text in tmp_string.
    /// Example: 12.3456 becomes 12345.6, the remainder 0.6 is removed to give 12345, then 12.345.
    /// The remainder of % keeps the sign of the input, so negative values are cut toward zero.
    /// Float precision can make the printed digits differ slightly.
    /// </summary>
    void convert_data_to_string1(float temp_float)
    {
        temp_float *= 1000;
        float resto;

        resto = temp_float % 1;
        temp_float -= resto;
        temp_float /= 1000;
        tmp_string = System.Convert.ToString(temp_float);       
    }

    /// <summary>
    /// Rounds to two decimals, half up. Example: 1.236 becomes 123.6, the remainder 0.6 is removed
    /// to give 123, then 1.23, and since 0.6 &gt;= 0.5 one hundredth is added, giving 1.24. A
    /// negative input has a negative remainder, so it is only cut toward zero and never rounded.
    /// </summary>
    void convert_data_to_string2(float temp_float)
    {
        temp_float *= 100;
        float resto;

        resto = temp_float % 1;
        temp_float -= resto;
        temp_float /= 100;
        if (resto >= 0.5)  temp_float += 0.01f;
        tmp_string = System.Convert.ToString(temp_float);       
    }

        /// <summary>
        /// Same two-decimal rounding as convert_data_to_string2, then one hundredth is taken off.
        /// So 1.236 gives 1.24 and then 1.23, while 1.234 gives 1.23 and then 1.22.
        /// </summary>
        void convert_data_to_string2_1(float temp_float)
        {
            temp_float *= 100;
            float resto;

            resto = temp_float % 1;
            temp_float -= resto;
            temp_float /= 100;
            if (resto >= 0.5) temp_float += 0.01f;
            temp_float-= 0.01f;
            tmp_string = System.Convert.ToString(temp_float);
        }


        /// <summary>
        /// Drops the fraction, so 7.9 gives "7" and -7.9 gives "-7"; the multiply and divide by 1
        /// leave the value as it is.
        /// </summary>
        void convert_data_to_string0(float temp_float)
    {
        temp_float *= 1;
        float resto;

        resto = temp_float % 1;
        temp_float -= resto;
        temp_float /= 1;
        tmp_string = System.Convert.ToString(temp_float);
    }

        /// <summary>
        /// Cuts to two decimals with no rounding: 3.149 becomes 314.9, then 314, then 3.14.
        /// </summary>
        void convert_data_to_string_medida(float temp_float)
        {
            temp_float *= 100;
            float resto;

            resto = temp_float % 1;         // Pega o que sobrou aps a vorgula            
            temp_float -= resto;
            temp_float /= 100;
            tmp_string = System.Convert.ToString(temp_float);
        }

    /// <summary>
    /// Keeps about three significant digits by picking the scale from the size of the input.
    /// Example: 0.12345 is scaled by 1000 to 123, giving 0.123; 5.678 by 100 gives 5.67; 45.67 by
    /// 10 gives 45.6; 250.9 by 1 gives 250.
    /// </summary>
    void convert_data_to_string_medidas_escalonado(float temp_float)
    {
        float resto;

        float aux;

        // The input is saved in aux because temp_float is changed before the divisor is picked,
        // and both ladders must choose the same factor. Any negative value is below 1, so it is
        // always scaled by 1000.
        aux = temp_float;

        if (temp_float < 1) temp_float *= 1000;
        else
        if (temp_float < 10) temp_float *= 100;
        else
        if (temp_float < 100) temp_float *= 10;
        else
         temp_float *= 1;

        resto = temp_float % 1;         // Pega o que sobrou aps a vorgula            
        temp_float -= resto;

        if (aux < 1) temp_float /= 1000;
        else
        if (aux < 10) temp_float /= 100;
        else
        if (aux < 100) temp_float /= 10;
        else
          temp_float /= 1;

        tmp_string = System.Convert.ToString(temp_float);
    }


    // *************************************************************************************
    void maskedTextBox_RTC_RELE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        // The handler only forwards to the check, which holds the whole test.
        maskedTextBox_RTC_RELE_Check();
    }

    void maskedTextBox_RTC_RELE_Check()
    {
        // Block 7 has no scaling step, so the typed value is compared with the bounds as entered.
        // With seleciona_1A_5A at 0 the bounds are registro_atributo[7] and [8]; other values of
        // seleciona_1A_5A move the pair within the block.
        indice_do_atributo = 7;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_RTC_RELE.Text);
            // A value below the minimum or above the maximum goes to the error routine and is not
            // passed on. Only an in-range value reaches normaliza_programacao_reg, which gets no
            // arguments and relies on indice_do_atributo and temp_double set above.
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A +1]))
                maskedTextBox_RTC_RELE_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            // Text that is not a number, such as an empty or partly filled mask, ends up here and
            // is treated like an out-of-range value.
            maskedTextBox_RTC_RELE_erro();
        }
    }

    void maskedTextBox_RTC_RELE_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Character 13 is Enter. Focus moves through this group in the order RTC_RELE, IP_F,
        // CURVA_F, DT_F, IP_DEF_F, T_DEF_F, I_INST_F, RTC_GS, IP_DEF_N, T_DEF_N, 61 and back to
        // RTC_RELE.
        if (e.KeyChar == 13)
        {
            maskedTextBox_IP_F.Focus();
            maskedTextBox_IP_F.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_IP_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_IP_F_Check();
    }

    void maskedTextBox_IP_F_Check()
    {
        indice_do_atributo = 14;

        try
        {
            // The text "off" is replaced by the block's upper bound before the scaling step, so it
            // follows the same path as a typed maximum.
            if (maskedTextBox_IP_F.Text == "off") temp_double = registro_atributo[indice_do_atributo + seleciona_1A_5A + 1];
            else
               temp_double = System.Convert.ToDouble(maskedTextBox_IP_F.Text);


                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();
     
            // For block 14 with seleciona_1A_5A at 0, the range is registro_atributo[14] to [15]
            // and the scaling flag tested above is registro_atributo[18]. The test reads
            // temp_double after divide_multiplicador has run.
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_IP_F_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            if (maskedTextBox_IP_F.Text != "off")  maskedTextBox_IP_F_erro();
        }
    }

    void maskedTextBox_IP_F_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            comboBox_CURVA_F.Focus();
            comboBox_CURVA_F.SelectAll();
        }
    }
    // *************************************************************************************
    void comboBox_CURVA_F_SelectedIndexChanged(object sender, EventArgs e)
    {
          // Combo boxes skip the range test: the selected index is written as one byte at the
          // buffer position held in registro_atributo[23] for block 21. SelectedIndex is -1 when
          // nothing is selected, and then nothing is written.
          indice_do_atributo = 21;

          if (comboBox_CURVA_F.SelectedIndex != -1)
            programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_CURVA_F.SelectedIndex;
    }

    void comboBox_CURVA_F_KeyPress(object sender, KeyPressEventArgs e)
    {        
        // Enter stores the current choice and moves on. Any other key forces item 1, which raises
        // SelectedIndexChanged and stores it when the index actually changes.
        if (e.KeyChar == 13)
        {
            maskedTextBox_DT_F.Focus();
            maskedTextBox_DT_F.SelectAll();
            // This local hides the shared field of the same name, so the field keeps whatever the
            // last check set.
            int indice_do_atributo = 21;

            if (comboBox_CURVA_F.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_CURVA_F.SelectedIndex;

        }
        else comboBox_CURVA_F.SelectedIndex = 1;
    }
    // *************************************************************************************
    void maskedTextBox_DT_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_DT_F_Check();
    }

    void maskedTextBox_DT_F_Check()
    {
        // Block 28: bounds at registro_atributo[28 + seleciona_1A_5A] and the entry after it,
        // scaling flag at registro_atributo[32].
        indice_do_atributo = 28;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_DT_F.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_DT_F_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_DT_F_erro();
        }
    }

    void maskedTextBox_DT_F_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_IP_DEF_F.Focus();
            maskedTextBox_IP_DEF_F.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_IP_DEF_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_IP_DEF_F_Check();
    }

    void maskedTextBox_IP_DEF_F_Check()
    {
        indice_do_atributo = 35;

        try
        {
            // As with IP_F, "off" becomes the upper bound of block 35 and skips number parsing.
            if (maskedTextBox_IP_DEF_F.Text == "off") temp_double = registro_atributo[indice_do_atributo + seleciona_1A_5A + 1];
            else
                temp_double = System.Convert.ToDouble(maskedTextBox_IP_DEF_F.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_IP_DEF_F_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            if (maskedTextBox_IP_DEF_F.Text != "off") maskedTextBox_IP_DEF_F_erro();
        }
    }

    void maskedTextBox_IP_DEF_F_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_T_DEF_F.Focus();
            maskedTextBox_T_DEF_F.SelectAll();
        }

    }
    // *************************************************************************************
    void maskedTextBox_T_DEF_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_T_DEF_F_Check();
    }

    void maskedTextBox_T_DEF_F_Check()
    {
        // Block 42: the scaling flag is registro_atributo[46], and scaling runs before the range
        // test.
        indice_do_atributo = 42;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_T_DEF_F.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();


            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_T_DEF_F_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_T_DEF_F_erro();
        }
    }

    void maskedTextBox_T_DEF_F_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_I_INST_F.Focus();
            maskedTextBox_I_INST_F.SelectAll();
        }

    }
    // *************************************************************************************
    void maskedTextBox_I_INST_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_I_INST_F_Check();
    }

    void maskedTextBox_I_INST_F_Check()
    {
        indice_do_atributo = 49;

        try
        {
    
            // "off" takes the upper bound of block 49 in place of a parsed number.
            if (maskedTextBox_I_INST_F.Text == "off") temp_double = registro_atributo[indice_do_atributo + seleciona_1A_5A + 1];
            else
                temp_double = System.Convert.ToDouble(maskedTextBox_I_INST_F.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_I_INST_F_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            if (maskedTextBox_I_INST_F.Text != "off") maskedTextBox_I_INST_F_erro();
        }
    }

    void maskedTextBox_I_INST_F_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_RTC_GS.Focus();
            maskedTextBox_RTC_GS.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_RTC_GS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_RTC_GS_Check();
    }

    void maskedTextBox_RTC_GS_Check()
    {
        // Block 56, like block 7, is range-checked with no scaling step.
        indice_do_atributo = 56;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_RTC_GS.Text);
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_RTC_GS_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_RTC_GS_erro();
        }
    }

    void maskedTextBox_RTC_GS_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_IP_DEF_N.Focus();
            maskedTextBox_IP_DEF_N.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_IP_DEF_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_IP_DEF_N_Check();
    }

    void maskedTextBox_IP_DEF_N_Check()
    {
        // Block 63 accepts "off" as its upper bound and scales through the flag at
        // registro_atributo[67].
        indice_do_atributo = 63;

        try
        {

            if (maskedTextBox_IP_DEF_N.Text == "off") temp_double = registro_atributo[indice_do_atributo + seleciona_1A_5A + 1];
            else
                temp_double = System.Convert.ToDouble(maskedTextBox_IP_DEF_N.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_IP_DEF_N_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            if (maskedTextBox_IP_DEF_N.Text != "off") maskedTextBox_IP_DEF_N_erro();
        }
    }

    void maskedTextBox_IP_DEF_N_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_T_DEF_N.Focus();
            maskedTextBox_T_DEF_N.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_T_DEF_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_T_DEF_N_Check();
    }

    void maskedTextBox_T_DEF_N_Check()
    {
        // Block 70 has no "off" option; every entry must parse as a number.
        indice_do_atributo = 70;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_T_DEF_N.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_T_DEF_N_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_T_DEF_N_erro();
        }
    }

    void maskedTextBox_T_DEF_N_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_61.Focus();
            maskedTextBox_61.SelectAll();
        }
    }
    // *************************************************************************************
    void maskedTextBox_61_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_61_Check();
    }

    void maskedTextBox_61_Check()
    {
        // Block 77 accepts "off" like the other blocks that check for that word.
        indice_do_atributo = 77;

        try
        {
            if (maskedTextBox_61.Text == "off") temp_double = registro_atributo[indice_do_atributo + seleciona_1A_5A + 1];
            else
                temp_double = System.Convert.ToDouble(maskedTextBox_61.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_61_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            if (maskedTextBox_61.Text != "off") maskedTextBox_61_erro();
        }
    }

    void maskedTextBox_61_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            // Enter here wraps back to the first field of the group, closing the focus loop.
            maskedTextBox_RTC_RELE.Focus();
            maskedTextBox_RTC_RELE.SelectAll();
        }
    }
    // *************************************************************************************

    void comboBox_BPS_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The local index leaves the shared field untouched; the byte goes to the buffer position
        // held in registro_atributo[86].
        int indice_do_atributo = 84;

            if (comboBox_BPS.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_BPS.SelectedIndex;
    }

    void comboBox_BPS_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            int indice_do_atributo = 84;

            if (comboBox_BPS.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_BPS.SelectedIndex;
        }
        else comboBox_BPS.SelectedIndex = 1;

        // Focus moves only after the store above, so on Enter the byte is written before StopBit
        // takes focus.
        if (e.KeyChar == 13)
        {
            comboBox_StopBit.Focus();
            comboBox_StopBit.SelectAll();
        }
    
    }
    // *************************************************************************************

    void maskedTextBox_endereco_rede_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        // The network address check is written inline rather than in a separate _Check method;
        // block 91 keeps its scaling flag at registro_atributo[95].
        indice_do_atributo = 91;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_endereco_rede.Text);

                // Multiplica ou divide o registrador de acordo com a parte decimal para obtr um inteiro
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT) divide_multiplicador();

           if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_endereco_rede_erro();
            else
            {
                // A valid entry puts back the normal window background before the value is passed
                // on.
                maskedTextBox_endereco_rede.BackColor = SystemColors.Window;
                normaliza_programacao_reg();
            }
        }

        catch (FormatException)
        {
            maskedTextBox_endereco_rede_erro();
        }
    }

    // Endereo do IED
    void maskedTextBox_endereco_rede_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter moves through this group in the order endereco_rede, BPS, StopBit, hbl and back to
        // endereco_rede.
        if (e.KeyChar == 13)
        {
            comboBox_BPS.Focus();
            comboBox_BPS.SelectAll();
        }
    }

    void comboBox_StopBit_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stop bit choice for the relay, stored as a byte at the position held in
        // registro_atributo[100].
        int indice_do_atributo = 98;

            if (comboBox_StopBit.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_StopBit.SelectedIndex;
    }

    void comboBox_StopBit_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            int indice_do_atributo = 98;

            if (comboBox_StopBit.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_StopBit.SelectedIndex;
        }
        else comboBox_StopBit.SelectedIndex = 1;

        if (e.KeyChar == 13)
        {
            comboBox_hbl.Focus();
            comboBox_hbl.SelectAll();
        }
    }
    // HBL
    void checkBox_Prog_Hbl_CheckedChanged(object sender, EventArgs e)
    {
        // HBL uses block 105 together with comboBox_hbl: the combo writes the byte at the base
        // position, and this check box sets or clears bit 0 of the byte after it.
        indice_do_atributo = 105;

        if (checkBox_Prog_Hbl.CheckState == CheckState.Checked)
            programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] |= 0x01;
        else
            programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] &= 0xfe;

        // Rebuilds the 16-bit register from the two bytes, high byte first. Example: base byte
        // 0x02 and next byte 0x01 give 2 * 256 + 1 = 513, which convert_data_to_string1 leaves in
        // tmp_string as "513".
        temp_float = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
        temp_float *= 0x100;
        temp_float += programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1];

        convert_data_to_string1(temp_float);
    }

    void comboBox_hbl_SelectedIndexChanged(object sender, EventArgs e)
    {
        int indice_do_atributo = 105;

            if (comboBox_hbl.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_hbl.SelectedIndex;
    }

    void comboBox_hbl_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter stores the choice, and any other key forces item 1; the focus move below is a
        // separate test on the same key.
        if (e.KeyChar == 13)
        {
            int indice_do_atributo = 126;

            if (comboBox_hbl.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] = (byte)comboBox_hbl.SelectedIndex;
        }
        else comboBox_hbl.SelectedIndex = 1;  // Seleciona ON
        // Focus moves on Enter back to the network address, closing this group's loop.
        if (e.KeyChar == 13)
        {
            maskedTextBox_endereco_rede.Focus();
            maskedTextBox_endereco_rede.SelectAll();
        }
    }

       void maskedTextBox_Calibracao_IA_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        // The handler only forwards to the check.
        maskedTextBox_Calibracao_IA_Check();
    }

    void maskedTextBox_Calibracao_IA_Check()
    {
        // The calibration blocks 147, 154, 161 and 168 are checked against bounds only, with no
        // scaling step.
        indice_do_atributo = 147;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_Calibracao_IA.Text);
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_Calibracao_IA_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_Calibracao_IA_erro();
        }
    }

    void maskedTextBox_Calibracao_IA_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            // Enter moves through the calibration fields IA, IB, IC, IG and back to IA.
            maskedTextBox_Calibracao_IB.Focus();
            maskedTextBox_Calibracao_IB.SelectAll();
        }
    }

    // -------------------------------------------------------------------------------------------------------------------------------------
    void maskedTextBox_Calibracao_IB_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_Calibracao_IB_Check();
    }

    void maskedTextBox_Calibracao_IB_Check()
    {
        indice_do_atributo = 154;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_Calibracao_IB.Text);
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_Calibracao_IB_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_Calibracao_IB_erro();
        }
    }

    void maskedTextBox_Calibracao_IB_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_Calibracao_IC.Focus();
            maskedTextBox_Calibracao_IC.SelectAll();
        }
    }

    // -------------------------------------------------------------------------------------------------------------------------------------
    void maskedTextBox_Calibracao_IC_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_Calibracao_IC_Check();
    }

    void maskedTextBox_Calibracao_IC_Check()
    {
        indice_do_atributo = 161;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_Calibracao_IC.Text);
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_Calibracao_IC_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_Calibracao_IC_erro();
        }
    }

    void maskedTextBox_Calibracao_IC_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_Calibracao_IG.Focus();
            maskedTextBox_Calibracao_IG.SelectAll();
        }
    }
// -------------------------------------------------------------------------------------------------------------------------------------
    void maskedTextBox_Calibracao_IG_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
    {
        maskedTextBox_Calibracao_IG_Check();
    }

    void maskedTextBox_Calibracao_IG_Check()
    {
        indice_do_atributo = 168;

        try
        {
            temp_double = System.Convert.ToDouble(maskedTextBox_Calibracao_IG.Text);
            if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                maskedTextBox_Calibracao_IG_erro();
            else
                normaliza_programacao_reg();
        }
        catch (FormatException)
        {
            maskedTextBox_Calibracao_IG_erro();
        }
    }

    void maskedTextBox_Calibracao_IG_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_Calibracao_IA.Focus();
            maskedTextBox_Calibracao_IA.SelectAll();
        }
    }

    // -------------------------------------------------------------------------------------------------------------------------------------
  
    void comboBox_seleciona_com_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new port name closes any open connection, so the next OpenPort opens the newly chosen
        // port.
        portname_string = comboBox_seleciona_com.Text;
        CloseConnection();
    }

    void comboBox_seleciona_com_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            maskedTextBox_endereco_computador.Focus();
            maskedTextBox_endereco_computador.SelectAll();
        }
    }

   /// <summary>
   /// Refills the list from the port names the system reports and selects the last one. With no
   /// ports the index becomes -1 and nothing is selected. Setting SelectedIndex raises
   /// SelectedIndexChanged, which also stores the name and closes the connection.
   /// </summary>
   void button_SearchCOM_Click(object sender, EventArgs e)
   {
      comboBox_seleciona_com.Items.Clear();

       string[] tmp_serial_combo = System.IO.Ports.SerialPort.GetPortNames();    
       int size = tmp_serial_combo.Length;

      for (ushort i = 0; i < size; i++)
      {
          comboBox_seleciona_com.Items.AddRange( new object[] { tmp_serial_combo[i]});
      }
      comboBox_seleciona_com.SelectedIndex = (tmp_serial_combo.Length - 1);
      portname_string = comboBox_seleciona_com.Text;
   }

   /// <summary>
   /// Accepts a Modbus slave address from 1 to 247 and stores it in rele_address. Out-of-range or
   /// non-numeric text is replaced by "ERRO", and rele_address keeps its previous value.
   /// </summary>
   void maskedTextBox_endereco_computador_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
   {

       try
       {
           temp_double = System.Convert.ToDouble(maskedTextBox_endereco_computador.Text);
           if ((temp_double < 1) || (temp_double > 247))
           {
               maskedTextBox_endereco_computador.Text = "ERRO";
           }
           else
           {
               // The text is parsed a second time as a byte; a number with a fraction passes the
               // range test above but throws FormatException here and is caught below.
               rele_address = System.Convert.ToByte(maskedTextBox_endereco_computador.Text);
           }
       }
       catch (FormatException)
       {
           maskedTextBox_endereco_computador.Text = "ERRO";
       }

   }

    void maskedTextBox_endereco_computador_KeyPress(object sender, KeyPressEventArgs e)
   {
       if (e.KeyChar == 13)
       {
           comboBox_seleciona_BPS_computador.Focus();
           comboBox_seleciona_BPS_computador.SelectAll();
       }
   }

   void comboBox_seleciona_BPS_computador_SelectedIndexChanged(object sender, EventArgs e)
   {
      if(comboBox_seleciona_BPS_computador.SelectedIndex > 3)
      {
          maskedTextBox_tempo_retransmissao.Text = "0,12";
          // timer_ciclico also feeds read_timeout in OpenPort, so the speed chosen here changes
          // the read timeout too.
          timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * (1000.0/2.0));
          timerMain.Interval = timer_ciclico;
      }
      else if (comboBox_seleciona_BPS_computador.SelectedIndex > 0)
      {
          maskedTextBox_tempo_retransmissao.Text = "1";
          timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * (1000.0 / 2.0));
          timerMain.Interval = timer_ciclico;
      }
      else
      {
          maskedTextBox_tempo_retransmissao.Text = "1";
          timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * (1000.0 / 2.0));
          timerMain.Interval = timer_ciclico;
      }
      // The connection is closed so the new speed applies when OpenPort next builds a
      // Serial_modbus.
      CloseConnection();
   }

    void comboBox_seleciona_BPS_computador_KeyPress(object sender, KeyPressEventArgs e)
   {
       if (e.KeyChar == 13)
       {
           comboBox_stopbit_comp.Focus();
           comboBox_stopbit_comp.SelectAll();
       }
   }

   /// <summary>
   /// Stop bits and parity are read only in OpenPort, so closing here makes the change take effect
   /// on the next open.
   /// </summary>
   void comboBox_stopbit_comp_SelectedIndexChanged(object sender, EventArgs e)
   {
       CloseConnection();
   }

    void comboBox_stopbit_comp_KeyPress(object sender, KeyPressEventArgs e)
   {
       if (e.KeyChar == 13)
       {
           comboBox_Paridade_Comp.Focus();
           comboBox_Paridade_Comp.SelectAll();
       }
   }

   void comboBox_Paridade_Comp_SelectedIndexChanged(object sender, EventArgs e)
   {
       CloseConnection();
   }

    void comboBox_Paridade_Comp_KeyPress(object sender, KeyPressEventArgs e)
   {
       // Enter moves through the computer settings in the order port, address, speed, stop bits,
       // parity and retransmission time.
       if (e.KeyChar == 13)
       {
           maskedTextBox_tempo_retransmissao.Focus();
           maskedTextBox_tempo_retransmissao.SelectAll();
       }
   }

  

    }

    
}
