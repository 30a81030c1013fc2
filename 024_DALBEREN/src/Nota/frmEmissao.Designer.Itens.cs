/*
 * Lays out the shipping-origin, delivery and items groups and hooks their controls' events to
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;
using Draberix.Models;

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        /// <summary>
        /// Creates no controls, only sets them up, so each field must already be instantiated
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmissao));
            // txtCodTransp
            this.txtCodTransp.Leave += new System.EventHandler(this.txtCodTransp_Leave);
            // grpLocalSaidaMercadoria
            this.grpLocalSaidaMercadoria.Controls.Add(this.cmbUFSaidaMerc);
            this.grpLocalSaidaMercadoria.Controls.Add(this.cmbMunicipioSaidaMerc);
            this.grpLocalSaidaMercadoria.Controls.Add(this.lblNrSaida);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtNrSaida);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtCNPJLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtFoneLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtCEPLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtIELocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtBairroLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtEndLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.btnLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label54);
            this.grpLocalSaidaMercadoria.Controls.Add(this.txtCodLocal);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label48);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label49);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label50);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label51);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label52);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label53);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label55);
            this.grpLocalSaidaMercadoria.Controls.Add(this.label56);
            this.grpLocalSaidaMercadoria.Location = new System.Drawing.Point(6, 329);
            this.grpLocalSaidaMercadoria.Name = "grpLocalSaidaMercadoria";
            this.grpLocalSaidaMercadoria.Size = new System.Drawing.Size(709, 104);
            this.grpLocalSaidaMercadoria.TabIndex = 2;
            this.grpLocalSaidaMercadoria.TabStop = false;
            this.grpLocalSaidaMercadoria.Text = "Local de Saída da Mercadoria";
            // cmbUFSaidaMerc
            this.cmbUFSaidaMerc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUFSaidaMerc.FormattingEnabled = true;
            this.cmbUFSaidaMerc.Location = new System.Drawing.Point(360, 44);
            this.cmbUFSaidaMerc.Name = "cmbUFSaidaMerc";
            this.cmbUFSaidaMerc.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbUFSaidaMerc.Size = new System.Drawing.Size(45, 21);
            this.cmbUFSaidaMerc.TabIndex = 10;
            this.cmbUFSaidaMerc.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cmbUFSaidaMerc.Leave += new System.EventHandler(this.cmbUFSaidaMerc_Leave_1);
            // cmbMunicipioSaidaMerc
            this.cmbMunicipioSaidaMerc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMunicipioSaidaMerc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMunicipioSaidaMerc.FormattingEnabled = true;
            this.cmbMunicipioSaidaMerc.Location = new System.Drawing.Point(482, 44);
            this.cmbMunicipioSaidaMerc.MaxLength = 60;
            this.cmbMunicipioSaidaMerc.Name = "cmbMunicipioSaidaMerc";
            this.cmbMunicipioSaidaMerc.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbMunicipioSaidaMerc.Size = new System.Drawing.Size(220, 21);
            this.cmbMunicipioSaidaMerc.TabIndex = 12;
            this.cmbMunicipioSaidaMerc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // lblNrSaida
            this.lblNrSaida.AutoSize = true;
            this.lblNrSaida.Location = new System.Drawing.Point(629, 22);
            this.lblNrSaida.Name = "lblNrSaida";
            this.lblNrSaida.Size = new System.Drawing.Size(19, 13);
            this.lblNrSaida.TabIndex = 5;
            this.lblNrSaida.Text = "Nº";
            // txtNrSaida
            this.txtNrSaida.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 300);
            this.txtNrSaida.AsDecimal = 0M;
            this.txtNrSaida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrSaida.DestacaValorNegativo = false;
            this.txtNrSaida.Location = new System.Drawing.Point(650, 19);
            this.txtNrSaida.MaxLength = 20;
            this.txtNrSaida.Name = "txtNrSaida";
            this.txtNrSaida.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrSaida.Size = new System.Drawing.Size(52, 20);
            this.txtNrSaida.TabIndex = 6;
            this.txtNrSaida.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtCNPJLocal
            this.txtCNPJLocal.Location = new System.Drawing.Point(360, 71);
            this.txtCNPJLocal.Mask = "00,000,000/0000-00";
            this.txtCNPJLocal.Name = "txtCNPJLocal";
            this.txtCNPJLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCNPJLocal.Size = new System.Drawing.Size(113, 20);
            this.txtCNPJLocal.TabIndex = 18;
            this.txtCNPJLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtFoneLocal
            this.txtFoneLocal.Location = new System.Drawing.Point(191, 71);
            this.txtFoneLocal.Mask = "(99) 0000-0000";
            this.txtFoneLocal.Name = "txtFoneLocal";
            this.txtFoneLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFoneLocal.Size = new System.Drawing.Size(86, 20);
            this.txtFoneLocal.TabIndex = 16;
            this.txtFoneLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFoneLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtCEPLocal
            this.txtCEPLocal.Location = new System.Drawing.Point(45, 71);
            this.txtCEPLocal.Mask = "00000-000";
            this.txtCEPLocal.Name = "txtCEPLocal";
            this.txtCEPLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCEPLocal.Size = new System.Drawing.Size(63, 20);
            this.txtCEPLocal.TabIndex = 14;
            this.txtCEPLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCEPLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtIELocal
            this.txtIELocal.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 313);
            this.txtIELocal.AsDecimal = 0M;
            this.txtIELocal.AutoSelectNextControl = false;
            this.txtIELocal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIELocal.DestacaValorNegativo = false;
            this.txtIELocal.Location = new System.Drawing.Point(567, 71);
            this.txtIELocal.Name = "txtIELocal";
            this.txtIELocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIELocal.Size = new System.Drawing.Size(135, 20);
            this.txtIELocal.TabIndex = 20;
            this.txtIELocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtBairroLocal
            this.txtBairroLocal.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 316);
            this.txtBairroLocal.AsDecimal = 0M;
            this.txtBairroLocal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairroLocal.DestacaValorNegativo = false;
            this.txtBairroLocal.Location = new System.Drawing.Point(42, 45);
            this.txtBairroLocal.Name = "txtBairroLocal";
            this.txtBairroLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBairroLocal.Size = new System.Drawing.Size(266, 20);
            this.txtBairroLocal.TabIndex = 8;
            this.txtBairroLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtEndLocal
            this.txtEndLocal.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 318);
            this.txtEndLocal.AsDecimal = 0M;
            this.txtEndLocal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndLocal.DestacaValorNegativo = false;
            this.txtEndLocal.Location = new System.Drawing.Point(169, 19);
            this.txtEndLocal.Name = "txtEndLocal";
            this.txtEndLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEndLocal.Size = new System.Drawing.Size(454, 20);
            this.txtEndLocal.TabIndex = 4;
            this.txtEndLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // btnLocal
            this.btnLocal.Image = ((System.Drawing.Image)(resources.GetObject("btnLocal.Image")));
            this.btnLocal.Location = new System.Drawing.Point(86, 17);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Size = new System.Drawing.Size(24, 23);
            this.btnLocal.TabIndex = 2;
            this.btnLocal.UseVisualStyleBackColor = true;
            this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(424, 48);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(54, 13);
            this.label54.TabIndex = 11;
            this.label54.Text = "Município";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtCodLocal
            this.txtCodLocal.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 325);
            this.txtCodLocal.AsDecimal = 0M;
            this.txtCodLocal.AutoFormat = false;
            this.txtCodLocal.AutoSelectNextControl = false;
            this.txtCodLocal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.OnlyNumber;
            this.txtCodLocal.DestacaValorNegativo = false;
            this.txtCodLocal.Location = new System.Drawing.Point(45, 19);
            this.txtCodLocal.Name = "txtCodLocal";
            this.txtCodLocal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodLocal.Size = new System.Drawing.Size(41, 20);
            this.txtCodLocal.TabIndex = 1;
            this.txtCodLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodLocal.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodLocal.TextChanged += new System.EventHandler(this.txtCodLocal_TextChanged);
            this.txtCodLocal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodLocal_KeyDown);
            this.txtCodLocal.Leave += new System.EventHandler(this.txtCodLocal_Leave);
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(33, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Local";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(326, 74);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(34, 13);
            this.label49.TabIndex = 17;
            this.label49.Text = "CNPJ";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label50
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(131, 74);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(49, 13);
            this.label50.TabIndex = 15;
            this.label50.Text = "Telefone";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label51
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 74);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(28, 13);
            this.label51.TabIndex = 13;
            this.label51.Text = "CEP";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(327, 47);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(21, 13);
            this.label52.TabIndex = 9;
            this.label52.Text = "UF";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label53
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(116, 22);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "Endereço";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 48);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(34, 13);
            this.label55.TabIndex = 7;
            this.label55.Text = "Bairro";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label56
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(544, 74);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(17, 13);
            this.label56.TabIndex = 19;
            this.label56.Text = "IE";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpEntregaTrans
            this.grpEntregaTrans.Controls.Add(this.grpAutoSoma);
            this.grpEntregaTrans.Controls.Add(this.txtNumero);
            this.grpEntregaTrans.Controls.Add(this.txtMarca);
            this.grpEntregaTrans.Controls.Add(this.txtEspecie);
            this.grpEntregaTrans.Controls.Add(this.txtQtdeCarga);
            this.grpEntregaTrans.Controls.Add(this.txtPesoLiq);
            this.grpEntregaTrans.Controls.Add(this.txtPesoBruto);
            this.grpEntregaTrans.Controls.Add(this.label83);
            this.grpEntregaTrans.Controls.Add(this.label84);
            this.grpEntregaTrans.Controls.Add(this.label85);
            this.grpEntregaTrans.Controls.Add(this.label86);
            this.grpEntregaTrans.Controls.Add(this.label87);
            this.grpEntregaTrans.Controls.Add(this.label88);
            this.grpEntregaTrans.Controls.Add(this.grpSeparador2);
            this.grpEntregaTrans.Controls.Add(this.grpSeparador1);
            this.grpEntregaTrans.Controls.Add(this.cmbContaFrete);
            this.grpEntregaTrans.Controls.Add(this.txtVlrSegur);
            this.grpEntregaTrans.Controls.Add(this.txtVlrFrete);
            this.grpEntregaTrans.Controls.Add(this.label39);
            this.grpEntregaTrans.Controls.Add(this.label46);
            this.grpEntregaTrans.Controls.Add(this.label47);
            this.grpEntregaTrans.Location = new System.Drawing.Point(6, 195);
            this.grpEntregaTrans.Name = "grpEntregaTrans";
            this.grpEntregaTrans.Size = new System.Drawing.Size(709, 128);
            this.grpEntregaTrans.TabIndex = 1;
            this.grpEntregaTrans.TabStop = false;
            this.grpEntregaTrans.Text = "Dados da Entrega";
            // grpAutoSoma
            this.grpAutoSoma.Controls.Add(this.chkQuantidade);
            this.grpAutoSoma.Controls.Add(this.chkPesoLiquido);
            this.grpAutoSoma.Controls.Add(this.chkPesoBruto);
            this.grpAutoSoma.Location = new System.Drawing.Point(332, 9);
            this.grpAutoSoma.Name = "grpAutoSoma";
            this.grpAutoSoma.Size = new System.Drawing.Size(355, 37);
            this.grpAutoSoma.TabIndex = 44;
            this.grpAutoSoma.TabStop = false;
            this.grpAutoSoma.Text = "Somatória dos itens";
            // chkQuantidade
            this.chkQuantidade.AutoSize = true;
            this.chkQuantidade.Checked = true;
            this.chkQuantidade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQuantidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQuantidade.Location = new System.Drawing.Point(253, 15);
            this.chkQuantidade.Name = "chkQuantidade";
            this.chkQuantidade.Size = new System.Drawing.Size(71, 16);
            this.chkQuantidade.TabIndex = 30;
            this.chkQuantidade.Text = "Quantidade";
            this.chkQuantidade.UseVisualStyleBackColor = true;
            this.chkQuantidade.CheckedChanged += new System.EventHandler(this.chkQuantidade_CheckedChanged);
            // chkPesoLiquido
            this.chkPesoLiquido.AutoSize = true;
            this.chkPesoLiquido.Checked = true;
            this.chkPesoLiquido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPesoLiquido.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPesoLiquido.Location = new System.Drawing.Point(145, 15);
            this.chkPesoLiquido.Name = "chkPesoLiquido";
            this.chkPesoLiquido.Size = new System.Drawing.Size(73, 16);
            this.chkPesoLiquido.TabIndex = 29;
            this.chkPesoLiquido.Text = "Peso líquido";
            this.chkPesoLiquido.UseVisualStyleBackColor = true;
            this.chkPesoLiquido.CheckedChanged += new System.EventHandler(this.chkPesoLiquido_CheckedChanged);
            // chkPesoBruto
            this.chkPesoBruto.AutoSize = true;
            this.chkPesoBruto.Checked = true;
            this.chkPesoBruto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPesoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPesoBruto.Location = new System.Drawing.Point(47, 15);
            this.chkPesoBruto.Name = "chkPesoBruto";
            this.chkPesoBruto.Size = new System.Drawing.Size(68, 16);
            this.chkPesoBruto.TabIndex = 28;
            this.chkPesoBruto.Text = "Peso bruto";
            this.chkPesoBruto.UseVisualStyleBackColor = true;
            this.chkPesoBruto.CheckedChanged += new System.EventHandler(this.chkPesoBruto_CheckedChanged);
            // txtNumero
            this.txtNumero.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 353);
            this.txtNumero.AsDecimal = 0M;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.DestacaValorNegativo = false;
            this.txtNumero.Location = new System.Drawing.Point(587, 101);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNumero.Size = new System.Drawing.Size(100, 20);
            this.txtNumero.TabIndex = 40;
            this.txtNumero.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtMarca
            this.txtMarca.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 357);
            this.txtMarca.AsDecimal = 0M;
            this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMarca.DestacaValorNegativo = false;
            this.txtMarca.Location = new System.Drawing.Point(587, 75);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtMarca.Size = new System.Drawing.Size(100, 20);
            this.txtMarca.TabIndex = 38;
            this.txtMarca.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtEspecie
            this.txtEspecie.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 360);
            this.txtEspecie.AsDecimal = 0M;
            this.txtEspecie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEspecie.DestacaValorNegativo = false;
            this.txtEspecie.Location = new System.Drawing.Point(587, 49);
            this.txtEspecie.Name = "txtEspecie";
            this.txtEspecie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEspecie.Size = new System.Drawing.Size(100, 20);
            this.txtEspecie.TabIndex = 36;
            this.txtEspecie.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtQtdeCarga
            this.txtQtdeCarga.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 362);
            this.txtQtdeCarga.AsDecimal = 0M;
            this.txtQtdeCarga.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.OnlyNumber;
            this.txtQtdeCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQtdeCarga.DestacaValorNegativo = false;
            this.txtQtdeCarga.Enabled = false;
            this.txtQtdeCarga.Location = new System.Drawing.Point(406, 101);
            this.txtQtdeCarga.Name = "txtQtdeCarga";
            this.txtQtdeCarga.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeCarga.Size = new System.Drawing.Size(100, 20);
            this.txtQtdeCarga.TabIndex = 34;
            this.txtQtdeCarga.Text = "0";
            this.txtQtdeCarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeCarga.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtPesoLiq
            this.txtPesoLiq.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 365);
            this.txtPesoLiq.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPesoLiq.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPesoLiq.DestacaValorNegativo = false;
            this.txtPesoLiq.Enabled = false;
            this.txtPesoLiq.Location = new System.Drawing.Point(406, 75);
            this.txtPesoLiq.Name = "txtPesoLiq";
            this.txtPesoLiq.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPesoLiq.Size = new System.Drawing.Size(100, 20);
            this.txtPesoLiq.TabIndex = 32;
            this.txtPesoLiq.Text = "0,00";
            this.txtPesoLiq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiq.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtPesoBruto
            this.txtPesoBruto.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 368);
            this.txtPesoBruto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPesoBruto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPesoBruto.DestacaValorNegativo = false;
            this.txtPesoBruto.Enabled = false;
            this.txtPesoBruto.Location = new System.Drawing.Point(406, 49);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPesoBruto.Size = new System.Drawing.Size(100, 20);
            this.txtPesoBruto.TabIndex = 30;
            this.txtPesoBruto.Text = "0,00";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.UnSelectedColor = System.Drawing.SystemColors.Window;
            // label83
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(533, 104);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(44, 13);
            this.label83.TabIndex = 39;
            this.label83.Text = "Número";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label84
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(533, 78);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(37, 13);
            this.label84.TabIndex = 37;
            this.label84.Text = "Marca";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label85
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(533, 52);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(45, 13);
            this.label85.TabIndex = 35;
            this.label85.Text = "Espécie";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label86
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(327, 104);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(33, 13);
            this.label86.TabIndex = 33;
            this.label86.Text = "Qtde.";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label87
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(327, 52);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(59, 13);
            this.label87.TabIndex = 29;
            this.label87.Text = "Peso Bruto";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label88
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(327, 78);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(70, 13);
            this.label88.TabIndex = 31;
            this.label88.Text = "Peso Líquido";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpSeparador2
            this.grpSeparador2.Location = new System.Drawing.Point(525, 43);
            this.grpSeparador2.Name = "grpSeparador2";
            this.grpSeparador2.Size = new System.Drawing.Size(2, 78);
            this.grpSeparador2.TabIndex = 28;
            this.grpSeparador2.TabStop = false;
            this.grpSeparador2.Text = "groupBox1";
            // grpSeparador1
            this.grpSeparador1.Location = new System.Drawing.Point(306, 16);
            this.grpSeparador1.Name = "grpSeparador1";
            this.grpSeparador1.Size = new System.Drawing.Size(2, 105);
            this.grpSeparador1.TabIndex = 27;
            this.grpSeparador1.TabStop = false;
            this.grpSeparador1.Text = "groupBox1";
            // cmbContaFrete
            this.cmbContaFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContaFrete.FormattingEnabled = true;
            this.cmbContaFrete.Items.AddRange(new object[] {
            "Por conta do emitente",
            "Por conta do destinatário/remetente",
            "Por conta de terceiros",
            "Sem frete"});
            this.cmbContaFrete.Location = new System.Drawing.Point(85, 19);
            this.cmbContaFrete.Name = "cmbContaFrete";
            this.cmbContaFrete.Size = new System.Drawing.Size(195, 21);
            this.cmbContaFrete.TabIndex = 26;
            // txtVlrSegur
            this.txtVlrSegur.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 396);
            this.txtVlrSegur.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrSegur.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrSegur.DestacaValorNegativo = false;
            this.txtVlrSegur.Location = new System.Drawing.Point(105, 92);
            this.txtVlrSegur.Name = "txtVlrSegur";
            this.txtVlrSegur.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrSegur.Size = new System.Drawing.Size(100, 20);
            this.txtVlrSegur.TabIndex = 7;
            this.txtVlrSegur.Text = "0,00";
            this.txtVlrSegur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrSegur.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrSegur.TextChanged += new System.EventHandler(this.txtVlrSegur_TextChanged);
            this.txtVlrSegur.Leave += new System.EventHandler(this.txtVlrSegur_Leave);
            // txtVlrFrete
            this.txtVlrFrete.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 400);
            this.txtVlrFrete.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrFrete.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrFrete.DestacaValorNegativo = false;
            this.txtVlrFrete.Location = new System.Drawing.Point(105, 55);
            this.txtVlrFrete.Name = "txtVlrFrete";
            this.txtVlrFrete.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrFrete.Size = new System.Drawing.Size(100, 20);
            this.txtVlrFrete.TabIndex = 4;
            this.txtVlrFrete.Text = "0,00";
            this.txtVlrFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrFrete.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrFrete.TextChanged += new System.EventHandler(this.txtVlrFrete_TextChanged);
            this.txtVlrFrete.Leave += new System.EventHandler(this.txtVlrFrete_Leave);
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 95);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(83, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "Valor do Seguro";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(9, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "Conta Frete";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 58);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(73, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Valor do Frete";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // tbItens
            this.tbItens.Controls.Add(this.grpIcmsDeson);
            this.tbItens.Controls.Add(this.btnAddProd);
            this.tbItens.Controls.Add(this.grpImportação);
            this.tbItens.Controls.Add(this.btnRemoverItem);
            this.tbItens.Controls.Add(this.btnDetalhes);
            this.tbItens.Controls.Add(this.lblQtdeItens);
            this.tbItens.Controls.Add(this.label15);
            this.tbItens.Controls.Add(this.lstItens);
            this.tbItens.Controls.Add(this.grpTotais);
            this.tbItens.Controls.Add(this.grpAcrescGeral);
            this.tbItens.Controls.Add(this.grpDescGeral);
            this.tbItens.Controls.Add(this.grpIpiDevolucao);
            this.tbItens.Controls.Add(this.grpIPI);
            this.tbItens.Controls.Add(this.grpISS);
            this.tbItens.Controls.Add(this.grpICMS);
            this.tbItens.Location = new System.Drawing.Point(4, 22);
            this.tbItens.Name = "tbItens";
            this.tbItens.Padding = new System.Windows.Forms.Padding(3);
            this.tbItens.Size = new System.Drawing.Size(731, 490);
            this.tbItens.TabIndex = 3;
            this.tbItens.Text = "Itens";
            this.tbItens.UseVisualStyleBackColor = true;
            // grpIcmsDeson
            this.grpIcmsDeson.Controls.Add(this.label79);
            this.grpIcmsDeson.Controls.Add(this.txtTotIcmsDeson);
            this.grpIcmsDeson.Location = new System.Drawing.Point(568, 255);
            this.grpIcmsDeson.Name = "grpIcmsDeson";
            this.grpIcmsDeson.Size = new System.Drawing.Size(150, 41);
            this.grpIcmsDeson.TabIndex = 11;
            this.grpIcmsDeson.TabStop = false;
            this.grpIcmsDeson.Text = "Icms Desonerado";
            // label79
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(12, 18);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(31, 13);
            this.label79.TabIndex = 10;
            this.label79.Text = "Valor";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtTotIcmsDeson
            this.txtTotIcmsDeson.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 597);
            this.txtTotIcmsDeson.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotIcmsDeson.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtTotIcmsDeson.DestacaValorNegativo = false;
            this.txtTotIcmsDeson.Enabled = false;
            this.txtTotIcmsDeson.Location = new System.Drawing.Point(65, 15);
            this.txtTotIcmsDeson.Name = "txtTotIcmsDeson";
            this.txtTotIcmsDeson.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotIcmsDeson.Size = new System.Drawing.Size(70, 20);
            this.txtTotIcmsDeson.TabIndex = 9;
            this.txtTotIcmsDeson.Text = "0,00";
            this.txtTotIcmsDeson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotIcmsDeson.UnSelectedColor = System.Drawing.SystemColors.Window;
            // btnAddProd
            this.btnAddProd.Location = new System.Drawing.Point(574, 6);
            this.btnAddProd.Name = "btnAddProd";
            this.btnAddProd.Size = new System.Drawing.Size(134, 31);
            this.btnAddProd.TabIndex = 0;
            this.btnAddProd.Text = "Pesquisar Produto - F9";
            this.btnAddProd.UseVisualStyleBackColor = true;
            this.btnAddProd.Click += new System.EventHandler(this.btnAddProd_Click);
            // grpImportação
            this.grpImportação.Controls.Add(this.label38);
            this.grpImportação.Controls.Add(this.txtImpImportacao);
            this.grpImportação.Location = new System.Drawing.Point(568, 300);
            this.grpImportação.Name = "grpImportação";
            this.grpImportação.Size = new System.Drawing.Size(150, 41);
            this.grpImportação.TabIndex = 10;
            this.grpImportação.TabStop = false;
            this.grpImportação.Text = "Importação";
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(31, 13);
            this.label38.TabIndex = 10;
            this.label38.Text = "Valor";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // txtImpImportacao
            this.txtImpImportacao.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 610);
            this.txtImpImportacao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtImpImportacao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtImpImportacao.DestacaValorNegativo = false;
            this.txtImpImportacao.Enabled = false;
            this.txtImpImportacao.Location = new System.Drawing.Point(65, 15);
            this.txtImpImportacao.Name = "txtImpImportacao";
            this.txtImpImportacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtImpImportacao.Size = new System.Drawing.Size(70, 20);
            this.txtImpImportacao.TabIndex = 9;
            this.txtImpImportacao.Text = "0,00";
            this.txtImpImportacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtImpImportacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // btnRemoverItem
            this.btnRemoverItem.Location = new System.Drawing.Point(575, 43);
            this.btnRemoverItem.Name = "btnRemoverItem";
            this.btnRemoverItem.Size = new System.Drawing.Size(134, 31);
            this.btnRemoverItem.TabIndex = 1;
            this.btnRemoverItem.Text = "Remover - F10";
            this.btnRemoverItem.Click += new System.EventHandler(this.btnRemoverItem_Click);
            // btnDetalhes
            this.btnDetalhes.Location = new System.Drawing.Point(575, 80);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(134, 31);
            this.btnDetalhes.TabIndex = 2;
            this.btnDetalhes.Text = "Detalhes - F11";
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // lblQtdeItens
            this.lblQtdeItens.AutoSize = true;
            this.lblQtdeItens.Location = new System.Drawing.Point(141, 346);
            this.lblQtdeItens.Name = "lblQtdeItens";
            this.lblQtdeItens.Size = new System.Drawing.Size(12, 13);
            this.lblQtdeItens.TabIndex = 5;
            this.lblQtdeItens.Text = "x";
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 346);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(131, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Quantidade total de itens: ";
            // lstItens
            this.lstItens.ContextMenuStrip = this.popFatItem;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstItens.HideSelection = false;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.Location = new System.Drawing.Point(6, 3);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(556, 337);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.SelectedIndexChanged += new System.EventHandler(this.lstItens_SelectedIndexChanged);
            this.lstItens.DoubleClick += new System.EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstItens_KeyDown);
            // popFatItem
            this.popFatItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuAddItem,
            this.ToolStripMenuRemoverItem});
            this.popFatItem.Name = "popFat";
            this.popFatItem.Size = new System.Drawing.Size(170, 52);
            this.popFatItem.Opening += new System.ComponentModel.CancelEventHandler(this.popFatItem_Opening);
            // ToolStripMenuAddItem
            this.ToolStripMenuAddItem.Name = "ToolStripMenuAddItem";
            this.ToolStripMenuAddItem.Size = new System.Drawing.Size(169, 24);
            this.ToolStripMenuAddItem.Text = "Adicionar - F9";
            this.ToolStripMenuAddItem.Click += new System.EventHandler(this.ToolStripMenuAddItem_Click);
            // ToolStripMenuRemoverItem
            this.ToolStripMenuRemoverItem.Name = "ToolStripMenuRemoverItem";
            this.ToolStripMenuRemoverItem.Size = new System.Drawing.Size(169, 24);
            this.ToolStripMenuRemoverItem.Text = "Remover - F10";
            this.ToolStripMenuRemoverItem.Click += new System.EventHandler(this.ToolStripMenuRemoverItem_Click);
            // grpTotais
            this.grpTotais.Controls.Add(this.txtTotNota);
            this.grpTotais.Controls.Add(this.txtTotMerc);
            this.grpTotais.Controls.Add(this.txtTotISS);
            this.grpTotais.Controls.Add(this.label61);
            this.grpTotais.Controls.Add(this.label64);
            this.grpTotais.Controls.Add(this.label65);
            this.grpTotais.Location = new System.Drawing.Point(568, 343);
            this.grpTotais.Name = "grpTotais";
            this.grpTotais.Size = new System.Drawing.Size(147, 90);
            this.grpTotais.TabIndex = 9;
            this.grpTotais.TabStop = false;
            this.grpTotais.Text = "Valores Totais";
            // txtTotNota
            this.txtTotNota.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 648);
            this.txtTotNota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtTotNota.DestacaValorNegativo = false;
            this.txtTotNota.Enabled = false;
            this.txtTotNota.Location = new System.Drawing.Point(65, 64);
            this.txtTotNota.Name = "txtTotNota";
            this.txtTotNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotNota.Size = new System.Drawing.Size(70, 20);
            this.txtTotNota.TabIndex = 5;
            this.txtTotNota.Text = "0,00";
            this.txtTotNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtTotMerc
            this.txtTotMerc.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 651);
            this.txtTotMerc.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotMerc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtTotMerc.DestacaValorNegativo = false;
            this.txtTotMerc.Enabled = false;
            this.txtTotMerc.Location = new System.Drawing.Point(65, 40);
            this.txtTotMerc.Name = "txtTotMerc";
            this.txtTotMerc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotMerc.Size = new System.Drawing.Size(70, 20);
            this.txtTotMerc.TabIndex = 3;
            this.txtTotMerc.Text = "0,00";
            this.txtTotMerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotMerc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtTotISS
            this.txtTotISS.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 654);
            this.txtTotISS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotISS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtTotISS.DestacaValorNegativo = false;
            this.txtTotISS.Enabled = false;
            this.txtTotISS.Location = new System.Drawing.Point(65, 16);
            this.txtTotISS.Name = "txtTotISS";
            this.txtTotISS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotISS.Size = new System.Drawing.Size(70, 20);
            this.txtTotISS.TabIndex = 1;
            this.txtTotISS.Text = "0,00";
            this.txtTotISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotISS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // label61
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(12, 64);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(30, 13);
            this.label61.TabIndex = 4;
            this.label61.Text = "Nota";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label64
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(12, 19);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "ISS";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label65
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(12, 43);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(34, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "Merc.";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpAcrescGeral
            this.grpAcrescGeral.Controls.Add(this.txtPercAcres);
            this.grpAcrescGeral.Controls.Add(this.txtVlrAcres);
            this.grpAcrescGeral.Controls.Add(this.label75);
            this.grpAcrescGeral.Controls.Add(this.label74);
            this.grpAcrescGeral.Location = new System.Drawing.Point(568, 114);
            this.grpAcrescGeral.Name = "grpAcrescGeral";
            this.grpAcrescGeral.Size = new System.Drawing.Size(147, 67);
            this.grpAcrescGeral.TabIndex = 2;
            this.grpAcrescGeral.TabStop = false;
            this.grpAcrescGeral.Text = "Outras Desp. Acessórias";
            // txtPercAcres
            this.txtPercAcres.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 668);
            this.txtPercAcres.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPercAcres.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPercAcres.DestacaValorNegativo = false;
            this.txtPercAcres.Location = new System.Drawing.Point(65, 41);
            this.txtPercAcres.Name = "txtPercAcres";
            this.txtPercAcres.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercAcres.Size = new System.Drawing.Size(70, 20);
            this.txtPercAcres.TabIndex = 3;
            this.txtPercAcres.Text = "0,00";
            this.txtPercAcres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercAcres.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercAcres.Enter += new System.EventHandler(this.txtValPerc_Enter);
            this.txtPercAcres.Leave += new System.EventHandler(this.txtPercAcres_Leave);
            // txtVlrAcres
            this.txtVlrAcres.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 672);
            this.txtVlrAcres.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrAcres.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrAcres.DestacaValorNegativo = false;
            this.txtVlrAcres.Location = new System.Drawing.Point(65, 17);
            this.txtVlrAcres.Name = "txtVlrAcres";
            this.txtVlrAcres.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrAcres.Size = new System.Drawing.Size(70, 20);
            this.txtVlrAcres.TabIndex = 1;
            this.txtVlrAcres.Text = "0,00";
            this.txtVlrAcres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrAcres.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrAcres.Enter += new System.EventHandler(this.txtValPerc_Enter);
            this.txtVlrAcres.Leave += new System.EventHandler(this.txtVlrAcres_Leave);
            // label75
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(25, 44);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(15, 13);
            this.label75.TabIndex = 2;
            this.label75.Text = "%";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label74
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 20);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(31, 13);
            this.label74.TabIndex = 0;
            this.label74.Text = "Valor";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpDescGeral
            this.grpDescGeral.Controls.Add(this.txtPercDesc);
            this.grpDescGeral.Controls.Add(this.txtVlrDesc);
            this.grpDescGeral.Controls.Add(this.label57);
            this.grpDescGeral.Controls.Add(this.label68);
            this.grpDescGeral.Location = new System.Drawing.Point(568, 184);
            this.grpDescGeral.Name = "grpDescGeral";
            this.grpDescGeral.Size = new System.Drawing.Size(147, 67);
            this.grpDescGeral.TabIndex = 3;
            this.grpDescGeral.TabStop = false;
            this.grpDescGeral.Text = "Desconto Geral";
            // txtPercDesc
            this.txtPercDesc.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 685);
            this.txtPercDesc.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPercDesc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtPercDesc.DestacaValorNegativo = false;
            this.txtPercDesc.Location = new System.Drawing.Point(65, 40);
            this.txtPercDesc.Name = "txtPercDesc";
            this.txtPercDesc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercDesc.Size = new System.Drawing.Size(70, 20);
            this.txtPercDesc.TabIndex = 3;
            this.txtPercDesc.Text = "0,00";
            this.txtPercDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesc.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercDesc.Enter += new System.EventHandler(this.txtValPerc_Enter);
            this.txtPercDesc.Leave += new System.EventHandler(this.txtPercDesc_Leave);
            // txtVlrDesc
            this.txtVlrDesc.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 689);
            this.txtVlrDesc.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrDesc.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrDesc.DestacaValorNegativo = false;
            this.txtVlrDesc.Location = new System.Drawing.Point(65, 16);
            this.txtVlrDesc.Name = "txtVlrDesc";
            this.txtVlrDesc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrDesc.Size = new System.Drawing.Size(70, 20);
            this.txtVlrDesc.TabIndex = 1;
            this.txtVlrDesc.Text = "0,00";
            this.txtVlrDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrDesc.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtVlrDesc.Enter += new System.EventHandler(this.txtValPerc_Enter);
            this.txtVlrDesc.Leave += new System.EventHandler(this.txtVlrDesc_Leave);
            // label57
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(25, 43);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(15, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "%";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label68
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(13, 19);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(31, 13);
            this.label68.TabIndex = 0;
            this.label68.Text = "Valor";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpIpiDevolucao
            this.grpIpiDevolucao.Controls.Add(this.txtVlrIpiDevolucao);
            this.grpIpiDevolucao.Controls.Add(this.txtAliqIpiDevolucao);
            this.grpIpiDevolucao.Controls.Add(this.label96);
            this.grpIpiDevolucao.Controls.Add(this.label97);
            this.grpIpiDevolucao.Location = new System.Drawing.Point(7, 440);
            this.grpIpiDevolucao.Name = "grpIpiDevolucao";
            this.grpIpiDevolucao.Size = new System.Drawing.Size(231, 45);
            this.grpIpiDevolucao.TabIndex = 7;
            this.grpIpiDevolucao.TabStop = false;
            this.grpIpiDevolucao.Text = "IPI - NF devolução";
            // txtVlrIpiDevolucao
            this.txtVlrIpiDevolucao.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 703);
            this.txtVlrIpiDevolucao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrIpiDevolucao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrIpiDevolucao.DestacaValorNegativo = false;
            this.txtVlrIpiDevolucao.Enabled = false;
            this.txtVlrIpiDevolucao.Location = new System.Drawing.Point(152, 17);
            this.txtVlrIpiDevolucao.Name = "txtVlrIpiDevolucao";
            this.txtVlrIpiDevolucao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrIpiDevolucao.Size = new System.Drawing.Size(70, 20);
            this.txtVlrIpiDevolucao.TabIndex = 3;
            this.txtVlrIpiDevolucao.Text = "0,00";
            this.txtVlrIpiDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrIpiDevolucao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtAliqIpiDevolucao
            this.txtAliqIpiDevolucao.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 709);
            this.txtAliqIpiDevolucao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtAliqIpiDevolucao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtAliqIpiDevolucao.DestacaValorNegativo = false;
            this.txtAliqIpiDevolucao.Enabled = false;
            this.txtAliqIpiDevolucao.Location = new System.Drawing.Point(35, 17);
            this.txtAliqIpiDevolucao.Name = "txtAliqIpiDevolucao";
            this.txtAliqIpiDevolucao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtAliqIpiDevolucao.Size = new System.Drawing.Size(70, 20);
            this.txtAliqIpiDevolucao.TabIndex = 1;
            this.txtAliqIpiDevolucao.Text = "0,00";
            this.txtAliqIpiDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliqIpiDevolucao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // label96
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(14, 21);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(15, 13);
            this.label96.TabIndex = 0;
            this.label96.Text = "%";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label97
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(115, 21);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(31, 13);
            this.label97.TabIndex = 2;
            this.label97.Text = "Valor";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpIPI
            this.grpIPI.Controls.Add(this.txtVlrIPI);
            this.grpIPI.Controls.Add(this.txtBaseIPI);
            this.grpIPI.Controls.Add(this.label66);
            this.grpIPI.Controls.Add(this.label67);
            this.grpIPI.Location = new System.Drawing.Point(292, 364);
            this.grpIPI.Name = "grpIPI";
            this.grpIPI.Size = new System.Drawing.Size(124, 69);
            this.grpIPI.TabIndex = 7;
            this.grpIPI.TabStop = false;
            this.grpIPI.Text = "IPI";
            // txtVlrIPI
            this.txtVlrIPI.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 721);
            this.txtVlrIPI.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrIPI.DestacaValorNegativo = false;
            this.txtVlrIPI.Enabled = false;
            this.txtVlrIPI.Location = new System.Drawing.Point(48, 39);
            this.txtVlrIPI.Name = "txtVlrIPI";
            this.txtVlrIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrIPI.Size = new System.Drawing.Size(70, 20);
            this.txtVlrIPI.TabIndex = 3;
            this.txtVlrIPI.Text = "0,00";
            this.txtVlrIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtBaseIPI
            this.txtBaseIPI.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 726);
            this.txtBaseIPI.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBaseIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtBaseIPI.DestacaValorNegativo = false;
            this.txtBaseIPI.Enabled = false;
            this.txtBaseIPI.Location = new System.Drawing.Point(48, 13);
            this.txtBaseIPI.Name = "txtBaseIPI";
            this.txtBaseIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBaseIPI.Size = new System.Drawing.Size(70, 20);
            this.txtBaseIPI.TabIndex = 1;
            this.txtBaseIPI.Text = "0,00";
            this.txtBaseIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            // label66
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(11, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(31, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "Base";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label67
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(11, 42);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(31, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "Valor";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // grpISS
            this.grpISS.Controls.Add(this.txtVlrISS);
            this.grpISS.Controls.Add(this.txtBaseISS);
            this.grpISS.Controls.Add(this.label62);
            this.grpISS.Controls.Add(this.label63);
            this.grpISS.Location = new System.Drawing.Point(420, 364);
            this.grpISS.Name = "grpISS";
            this.grpISS.Size = new System.Drawing.Size(142, 69);
            this.grpISS.TabIndex = 8;
            this.grpISS.TabStop = false;
            this.grpISS.Text = "ISS";
            // txtVlrISS
            this.txtVlrISS.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 738);
            this.txtVlrISS.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVlrISS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Money3;
            this.txtVlrISS.DestacaValorNegativo = false;
            this.txtVlrISS.Enabled = false;
            this.txtVlrISS.Location = new System.Drawing.Point(54, 39);
            this.txtVlrISS.Name = "txtVlrISS";
            this.txtVlrISS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrISS.Size = new System.Drawing.Size(70, 20);
            this.txtVlrISS.TabIndex = 3;
            this.txtVlrISS.Text = "0,00";
            this.txtVlrISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrISS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // txtBaseISS
            this.txtBaseISS.AsDateTime = new System.DateTime(2021, 6, 13, 23, 28, 23, 741);
        }
    }
}
