/*
 * Builds the SQL text for three data sources of a Stimulsoft report and declares typed column
 * accessors for their result rows. The handlers GetEmpresa_SqlCommand, GetTotalizadores_SqlCommand
 * and GetTotais_SqlCommand assign SqlCommand on Empresa, Totalizadores and Totais. Two of them
 * splice a date range from DataInicial and DataFinal, and a PDV code range from txtPdvDe and
 * txtPdvAte passed through ToPdvNumber, into T-SQL batches. Those two batches walk serial numbers
 * and days with cursors, fill a temp table, and end with a SELECT whose columns the nested data
 * source classes read back by name. The command text reflects the control values only as they were
 * when a handler ran.
 */
namespace Reports
{
    using System;


    using System.Drawing.Printing;

    using System.Globalization;

    using System.Windows.Forms;

    using System.ComponentModel;

    using Stimulsoft.Controls;

    using Stimulsoft.Report;

    using Stimulsoft.Report.Dialogs;

    using Stimulsoft.Report.Components;


    using Stimulsoft.Report.Dictionary;

    using Stimulsoft.Report.Units;

    using Stimulsoft.Report.Chart;

    using Stimulsoft.Report.Gauge;

    using Stimulsoft.Report.Maps;

    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Assigns a fixed query with nothing spliced in, so Empresa returns every row of EMPRESA
        /// whatever the date or PDV controls hold.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, RAZAOSOCIAL, FANTASIA, CNPJ FROM EMPRESA";

        }

        /// <summary>
        /// Produces one row per pair of rate description and CST, per ECF serial, per day in the
        /// range on which that serial has any sale. Each row holds the day's net item total for
        /// that pair, and rows are sorted by serial, date and rate description.
        /// </summary>
        public void GetTotalizadores_SqlCommand(object sender, System.EventArgs e)
        {
            // The outer cursor takes distinct DESCRALIQ and CSTICMS pairs from non-cancelled items
            // of non-cancelled model 65 sales with movement 100 and type 1 in the period and PDV
            // range. The inner cursor takes distinct serials without the cancel filters. The day
            // loop steps one day with DATEADD from @DTINICIO to @DTFIM inclusive. For example, 2
            // pairs and 3 serials that each sold on 5 days give 30 rows. EXISTS tests only serial
            // and date, so a day with no matching item for the pair is still inserted, with a NULL
            // total.
            Totalizadores.SqlCommand = @"DECLARE @DTINICIO   DATE,
        @DTFIM      DATE,
        @DTEMISSAO  DATE,
        @NUMSERIE   VARCHAR(max),
        @CODTOT     VARCHAR(max),
        @PERCENTUAL DECIMAL(9, 4),
        @VLRTOTAL   DECIMAL(15, 2),
	    @CSTICMS VARCHAR(MAX),
        @PDV_DE     INT,
        @PDV_ATE    INT,
        @modelo_doc    char(2) = 65;

SET @DTINICIO = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"'
SET @DTFIM = '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"'
SET @PDV_DE = '" + this.ToString(ToPdvNumber(txtPdvDe.Text)) + @"';
SET @PDV_ATE = '" + this.ToString(ToPdvNumber(txtPdvAte.Text)) + @"';

IF Object_id('TEMPDB..#TABELATEMP_NFCE_CST') IS NOT NULL
DROP TABLE #tabelatemp_NFCE_cst;

IF Object_id('TEMPDB..#TABELATEMP_NFCE_CST') IS NOT NULL
DROP TABLE #tabelatemp_NFCE_cst;

CREATE TABLE #tabelatemp_NFCE_cst
	(
	numserie    VARCHAR(max),
	dtemissao   DATE,
	totalizador VARCHAR(max),
	percentual  DECIMAL(9, 4),
	vlrtotal    DECIMAL(15, 2),
	cst VARCHAR(MAX)
	);

DECLARE cursortot CURSOR FOR
SELECT I.DESCRALIQ, I.CSTICMS
	FROM   vdapdv V
         INNER JOIN vdapdvitem I
                 ON V.idvdapdv = I.idvdapdv
  WHERE  V.DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
         AND V.codmovimento = 100
         AND V.modelo_doc = @modelo_doc
         AND V.cancelado = 'N'
         AND I.cancelado = 'N'
         AND V.tipo = 1
         AND V.numserieecf IS NOT NULL
         AND V.numserieecf != ''
         AND codpdv BETWEEN @PDV_DE AND @PDV_ATE
  GROUP  BY I.DESCRALIQ ,I.CSTICMS;

OPEN cursortot;

FETCH next FROM cursortot INTO @CODTOT, @CSTICMS;

WHILE @@FETCH_STATUS = 0
  BEGIN
      DECLARE cursorsat CURSOR FOR
SELECT DISTINCT numserieecf
	FROM   vdapdv
	WHERE  DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
               AND codmovimento = 100
               AND modelo_doc = @modelo_doc
               AND tipo = 1
               AND numserieecf IS NOT NULL
               AND numserieecf != ''
               AND codpdv BETWEEN @PDV_DE AND @PDV_ATE;

      OPEN cursorsat;

      FETCH next FROM cursorsat INTO @NUMSERIE;

      WHILE @@FETCH_STATUS = 0
        BEGIN
SET @DTEMISSAO = @DTINICIO;

            WHILE( @DTEMISSAO <= @DTFIM )
              BEGIN
IF( EXISTS (SELECT *
	FROM   vdapdv
	WHERE  numserieecf = @NUMSERIE
                                     AND DTEMISSAO = @DTEMISSAO) )
                    BEGIN
SET @VLRTOTAL = NULL;
SET @PERCENTUAL = 0;

SELECT @VLRTOTAL = Sum(I.totalitemliq)
                        FROM   vdapdv V
                               INNER JOIN vdapdvitem I
                                       ON V.idvdapdv = I.idvdapdv
                        WHERE  V.DTEMISSAO = @DTEMISSAO
                               AND V.numserieecf = @NUMSERIE
                               AND I.descraliq = @CODTOT
                               AND V.codmovimento = 100
                               AND V.modelo_doc = @modelo_doc
                               AND V.cancelado = 'N'
                               AND I.cancelado = 'N'
                               AND V.tipo = 1
                               AND codpdv BETWEEN @PDV_DE AND @PDV_ATE
							   AND CSTICMS = @CSTICMS;

SET @PERCENTUAL = (SELECT TOP 1 percentual / 100
                                           FROM   cdaliquota
                                           WHERE  descrecf = @CODTOT);

INSERT INTO #tabelatemp_NFCE_cst
	VALUES      (@NUMSERIE,
                                     @DTEMISSAO,
                                     @CODTOT,
                                     @PERCENTUAL,
                                     @VLRTOTAL,
							  @CSTICMS);
                    END;

SET @DTEMISSAO = Dateadd(day, 1, @DTEMISSAO);
              END;

            FETCH next FROM cursorsat INTO @NUMSERIE;
        END;

      CLOSE cursorsat;

      DEALLOCATE cursorsat;

      FETCH next FROM cursortot INTO @CODTOT, @CSTICMS;
  END;

CLOSE cursortot;

DEALLOCATE cursortot;

SELECT *
	FROM   #tabelatemp_NFCE_cst
	ORDER  BY numserie,
          dtemissao,
          totalizador; ";



        }

        /// <summary>
        /// Produces three fixed totals rows per serial and per day that has a type 1 sale: gross,
        /// net and cancelled. They are sorted by serial, date and label.
        /// </summary>
        public void GetTotais_SqlCommand(object sender, System.EventArgs e)
        {
            // Each label picks a different sum. Gross adds TOTALITEM of all items with no cancel
            // filter, net adds TOTALITEMLIQ only where both header and item are 'N', and cancelled
            // adds header VLRTOTAL of sales marked 'S'. @CODTOT is always one of the three labels,
            // so the CASE always stores NULL in PERCENTUAL. A SUM over no rows leaves @VLRTOTAL
            // NULL, so a day without cancellations still gets a 'VLR. CANC' row with a NULL value.
            Totais.SqlCommand = @"DECLARE @DTINICIO DATE, @DTFIM DATE, @DTEMISSAO DATE, @NUMSERIE VARCHAR(MAX), @CODTOT VARCHAR(MAX), @PERCENTUAL DECIMAL(9,
4), @VLRTOTAL DECIMAL(15, 2), @TOTCANC VARCHAR(20), @TOTBRUTO VARCHAR(20), @TOTLIQ VARCHAR(20), @PDV_DE INT, @PDV_ATE
INT,@MODELO_DOC CHAR(2);
SET @TOTCANC = 'VLR. CANC';
SET @TOTBRUTO = 'VLR. BRUTO';
SET @TOTLIQ = 'VLR. LÍQUIDO';
SET @DTINICIO = '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"'
SET @DTFIM = '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"'
SET @PDV_DE = '" + this.ToString(ToPdvNumber(txtPdvDe.Text)) + @"';
SET @PDV_ATE = '" + this.ToString(ToPdvNumber(txtPdvAte.Text)) + @"';
SET @MODELO_DOC = '65';

IF OBJECT_ID('TEMPDB..#TABELATEMP_NFCE_TOTAL') IS NOT NULL
    BEGIN
DROP TABLE #TABELATEMP_NFCE_TOTAL;
    END;
CREATE TABLE #TABELATEMP_NFCE_TOTAL(NUMSERIE VARCHAR(MAX), DTEMISSAO DATE, TOTALIZADOR VARCHAR(MAX), PERCENTUAL DECIMAL(9,
	4), VLRTOTAL DECIMAL(15, 2));
DECLARE CURSORTOT CURSOR
FOR
SELECT DISTINCT
	@TOTBRUTO
    UNION ALL
SELECT DISTINCT
	@TOTLIQ
    UNION ALL
SELECT DISTINCT
	@TOTCANC;
OPEN CURSORTOT;
FETCH NEXT FROM CURSORTOT INTO @CODTOT;
WHILE @@FETCH_STATUS = 0
    BEGIN
	   DECLARE CURSORSAT CURSOR
FOR SELECT DISTINCT
	NUMSERIEECF
	FROM   VDAPDV
	WHERE  DTEMISSAO BETWEEN @DTINICIO AND @DTFIM
			    AND CODMOVIMENTO = 100
			    AND MODELO_DOC = @MODELO_DOC
			    AND TIPO = 1
			    AND NUMSERIEECF IS NOT NULL
			    AND NUMSERIEECF != ''
			    AND CODPDV BETWEEN @PDV_DE AND @PDV_ATE;
	   OPEN CURSORSAT;
	   FETCH NEXT FROM CURSORSAT INTO @NUMSERIE;
	   WHILE @@FETCH_STATUS = 0
		  BEGIN
SET @DTEMISSAO = @DTINICIO;
			 WHILE(@DTEMISSAO <= @DTFIM)
				BEGIN
				    IF(EXISTS
						   (
SELECT *
	FROM   VDAPDV
	WHERE  NUMSERIEECF = @NUMSERIE
								 AND DTEMISSAO = @DTEMISSAO
								 AND TIPO = 1
						   )
					 )
					   BEGIN
SET @VLRTOTAL = NULL;
SET @PERCENTUAL = 0;
						  IF(@CODTOT = @TOTBRUTO)
							 BEGIN
SELECT @VLRTOTAL = SUM(I.TOTALITEM)
								FROM   VDAPDV AS V
									  INNER JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV
								WHERE  V.DTEMISSAO = @DTEMISSAO
									  AND V.NUMSERIEECF = @NUMSERIE
									  AND V.CODMOVIMENTO = 100
									  AND V.MODELO_DOC = @MODELO_DOC
									  AND V.TIPO = 1;
							 END;
						  ELSE
							 BEGIN
								IF(@CODTOT = @TOTLIQ)
								    BEGIN
SELECT @VLRTOTAL = SUM(I.TOTALITEMLIQ)
									   FROM   VDAPDV AS V
											INNER JOIN VDAPDVITEM AS I ON V.IDVDAPDV = I.IDVDAPDV
									   WHERE  V.DTEMISSAO = @DTEMISSAO
											AND V.NUMSERIEECF = @NUMSERIE
											AND V.CODMOVIMENTO = 100
											AND V.MODELO_DOC = @MODELO_DOC
											AND V.CANCELADO = 'N'
											AND I.CANCELADO = 'N'
											AND V.TIPO = 1;
								    END;
								ELSE
								    BEGIN
									   IF(@CODTOT = @TOTCANC)
										  BEGIN
SELECT @VLRTOTAL = SUM(V.VLRTOTAL)
											 FROM   VDAPDV AS V
											 WHERE  V.DTEMISSAO = @DTEMISSAO
												   AND V.NUMSERIEECF = @NUMSERIE
												   AND V.CODMOVIMENTO = 100
												   AND V.MODELO_DOC = @MODELO_DOC
												   AND V.CANCELADO = 'S'
												   AND V.TIPO = 1;
										  END;
								    END;
							 END;
INSERT INTO #TABELATEMP_NFCE_TOTAL
	VALUES
	(@NUMSERIE, @DTEMISSAO, @CODTOT,
												 CASE
													WHEN @CODTOT = @TOTBRUTO
														OR @CODTOT = @TOTLIQ
														OR @CODTOT = @TOTCANC
													THEN NULL
													ELSE @PERCENTUAL
												 END, @VLRTOTAL
							    );
					   END;
SET @DTEMISSAO = DATEADD(DAY, 1, @DTEMISSAO);
				END;
			 FETCH NEXT FROM CURSORSAT INTO @NUMSERIE;
		  END;
	   CLOSE CURSORSAT;
	   DEALLOCATE CURSORSAT;
	   FETCH NEXT FROM CURSORTOT INTO @CODTOT;
    END;
CLOSE CURSORTOT;
DEALLOCATE CURSORTOT;
SELECT *
	FROM   #TABELATEMP_NFCE_TOTAL
	ORDER BY NUMSERIE, DTEMISSAO, TOTALIZADOR;";

        }

        private static string ToPdvNumber(string text)
        {
            int number;
            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, and
            // re-formatting with the invariant culture keeps the output to plain digits.
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "0";
        }

        #region Dictionary Designer generated code
        /// <summary>
        /// Typed view of the Empresa rows. Its four properties match the SELECT list in
        /// GetEmpresa_SqlCommand by column name.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSerializable()]
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Uses the same "DBBeldelinConnection" as the two totals sources. The last argument is
            /// 30 here, against 300 in those sources.
            /// </summary>
            public EmpresaDataSource() : 
                    base("DBBeldelinConnection", "Empresa", "Empresa", "", false, false, 30)
            {
            }
            
            public virtual string CODLOJA
            {
                get
                {
                    // Reads the current row's column by name and converts it through
                    // StiReport.ChangeType. Every accessor below follows this pattern with its own
                    // column and target type.
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// The columns match the final SELECT * of the Totalizadores batch: serial, date, rate
        /// description, rate fraction, value and CST.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSerializable()]
        public class TotalizadoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public TotalizadoresDataSource() : 
                    base("DBBeldelinConnection", "Totalizadores", "Totalizadores", "", false, false, 300)
            {
            }
            
            public virtual string NUMSERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NUMSERIE"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    // DTEMISSAO is a DATE column filled from the day loop, so each value is one
                    // day of the requested range.
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string TOTALIZADOR
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
                }
            }
            
            public virtual decimal PERCENTUAL
            {
                get
                {
                    // The SQL has already divided the cdaliquota percentual by 100, so an 18.0000
                    // rate arrives here as 0.1800.
                    return ((decimal)(StiReport.ChangeType(this["PERCENTUAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    // Summed TOTALITEMLIQ for the row's day, serial, rate description and CST.
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual string CST
            {
                get
                {
                    // Comes from vdapdvitem.CSTICMS through the outer cursor of the Totalizadores
                    // batch.
                    return ((string)(StiReport.ChangeType(this["CST"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Same shape as the Totalizadores rows minus CST, read from the #TABELATEMP_NFCE_TOTAL
        /// select of the Totais batch.
        /// </summary>
        [Stimulsoft.Report.Dictionary.StiSerializable()]
        public class TotaisDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public TotaisDataSource() : 
                    base("DBBeldelinConnection", "Totais", "Totais", "", false, false, 300)
            {
            }
            
            public virtual string NUMSERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NUMSERIE"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string TOTALIZADOR
            {
                get
                {
                    // Holds one of the three labels set in the Totais batch: 'VLR. BRUTO', 'VLR.
                    // LÍQUIDO' or 'VLR. CANC'.
                    return ((string)(StiReport.ChangeType(this["TOTALIZADOR"], typeof(string), true)));
                }
            }
            
            public virtual System.Nullable<decimal> PERCENTUAL
            {
                get
                {
                    // Declared nullable to match the Totais batch, whose CASE inserts NULL for
                    // every label it uses.
                    return ((System.Nullable<decimal>)(StiReport.ChangeType(this["PERCENTUAL"], typeof(System.Nullable<decimal>), true)));
                }
            }
            
            public virtual decimal VLRTOTAL
            {
                get
                {
                    // Holds the gross, net or cancelled sum, according to the TOTALIZADOR of the
                    // same row.
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
        }
        #endregion Dictionary Designer generated code
    }
}
