/*
 * Holds one transfer definition (a TCDefineFile) in memory and moves it to and from disk, either
 * as XML or from an older section/key profile file. The schema embedded in the assembly is used in
 * three places: both load paths and the save path start from a DataSet built from it. Each load
 * path fills one row in each of the four section tables and passes the tables through
 * SettingDataSet, which copies the cells into the held object. SaveSetting goes the other way and
 * writes the tables out as XML. The shared mblresult flag is set to true before the four section
 * calls, and any section that fails clears it, which decides the load's return code.
 * InitializeRelationFields and InitDefaultValue rebuild the field list and the header values from
 * application settings for a chosen data format.
 */
using System;
using System.Text;
using com.bradebex.TranCel.Properties;

namespace com.bradebex.TranCel
{
    class TCSetting
    {
        /// <summary>
        /// The single definition object that every load, save and reset method reads or overwrites
        /// in place; the loaders change its properties and never replace the object itself.
        /// </summary>
        private TCDefineFile mobjSetting;
        /// <summary>
        /// Swapping in another object points all later loads, saves and resets at that object
        /// instead.
        /// </summary>
        public TCDefineFile SettingFile
        {
            get { return mobjSetting; }
            set { mobjSetting = value; }
        }

        public TCSetting()
        {
            mobjSetting = new TCDefineFile();
            // The item collection is created here because InitializeRelationFields clears it and
            // SaveSetting enumerates it, and neither method checks it for null.
            mobjSetting.DataSet = new TCDataSet();
        }

        /// <summary>
        /// Manifest resource name of the schema that defines the COMMON, HEADER, FIELDS and
        /// TESUURYOU tables and the column order the positional indexes below depend on.
        /// </summary>
        const string cstrSchemaName = "com.bradebex.TranCel.TCXMLSchema.xsd";

        /// <summary>
        /// Shared result flag: a load sets it to true, then any SettingDataSet call that catches an
        /// exception sets it to false. Sections handled before or after a failed one are still
        /// applied, so a failed load can leave the definition partly updated.
        /// </summary>
        private bool mblresult = true;

        /// <summary>
        /// Imports a definition from the older profile format and returns 0 on success and -1 if
        /// the file is missing, a section fails, or an exception is thrown. Unlike LoadSetting and
        /// SaveSetting, this method is not marked Synchronized.
        /// </summary>
        public int LoadOldSetting(string oldFileName)
        {
            try
            {
                if (System.IO.File.Exists(oldFileName))
                {
                    System.Data.DataSet wDs = new System.Data.DataSet();
                    System.IO.Stream stmSchema;
                    System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                    stmSchema = ass.GetManifestResourceStream(cstrSchemaName);
                    // Loading the schema first gives the tables their columns, so NewRow below
                    // yields rows whose positions match the keys read from the profile.
                    wDs.ReadXmlSchema(stmSchema);
                    stmSchema.Dispose();

                    System.Data.DataRow wCommonDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_COMMON].NewRow();
                    // Column positions must follow the schema's column order. A key that is
                    // missing from the profile comes back as an empty string, not as null.
                    wCommonDataRow[0] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "TITLE", oldFileName); 
                    wCommonDataRow[1] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "DATAFORMAT", oldFileName); 
                    wCommonDataRow[2] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "DATAFORMATNAME", oldFileName); 
                    wCommonDataRow[3] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "LASTUPDATE", oldFileName);
                    wCommonDataRow[4] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "LINKFILENAME", oldFileName);
                    wCommonDataRow[5] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "LINKSHEETNAME", oldFileName);
                    wCommonDataRow[6] = GetOldProfileString(TCConstantDefines.TC_DEFINE_COMMON, "IMPORTSTARTROW", oldFileName); 
                    wDs.Tables[TCConstantDefines.TC_DEFINE_COMMON].Rows.Add(wCommonDataRow);

                    System.Data.DataRow wHeaderDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_HEADER].NewRow();
                    wHeaderDataRow[0] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "FILENAME", oldFileName); 
                    wHeaderDataRow[1] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "OWNERCODE", oldFileName); 
                    wHeaderDataRow[2] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "OWNERNAME", oldFileName); 
                    wHeaderDataRow[3] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "BANKCODE", oldFileName); 
                    wHeaderDataRow[4] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "BANKNAME", oldFileName); 
                    wHeaderDataRow[5] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "BRANCHCODE", oldFileName); 
                    wHeaderDataRow[6] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "BRANCHNAME", oldFileName); 
                    wHeaderDataRow[7] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "ACCOUNTTYPE", oldFileName); 
                    wHeaderDataRow[8] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "ACCOUNTNO", oldFileName); 
                    wHeaderDataRow[9] = GetOldProfileString(TCConstantDefines.TC_DEFINE_HEADER, "PROCTYPE", oldFileName); 
                    // The three flag keys are read as integers, so a missing or non-numeric value
                    // is stored as 0 and later reads as false in SettingDataSet.
                    wHeaderDataRow[10] = GetOldProfileInt(TCConstantDefines.TC_DEFINE_HEADER, "MULTIFURIKAE", oldFileName);
                    wHeaderDataRow[11] = GetOldProfileInt(TCConstantDefines.TC_DEFINE_HEADER, "HURIKOMI", oldFileName);
                    wHeaderDataRow[12] = GetOldProfileInt(TCConstantDefines.TC_DEFINE_HEADER, "GASSANSYORI", oldFileName);
                    wDs.Tables[TCConstantDefines.TC_DEFINE_HEADER].Rows.Add(wHeaderDataRow);

                    // The profile keys L01 to L12 fill the twelve FIELDS columns in order.
                    // SettingDataSet later maps these columns back to items by position.
                    System.Data.DataRow wKyuuyoDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_FIELDS].NewRow();
                    wKyuuyoDataRow[0] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L01", oldFileName); 
                    wKyuuyoDataRow[1] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L02", oldFileName); 
                    wKyuuyoDataRow[2] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L03", oldFileName); 
                    wKyuuyoDataRow[3] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L04", oldFileName); 
                    wKyuuyoDataRow[4] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L05", oldFileName); 
                    wKyuuyoDataRow[5] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L06", oldFileName); 
                    wKyuuyoDataRow[6] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L07", oldFileName); 
                    wKyuuyoDataRow[7] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L08", oldFileName); 
                    wKyuuyoDataRow[8] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L09", oldFileName); 
                    wKyuuyoDataRow[9] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L10", oldFileName); 
                    wKyuuyoDataRow[10] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L11", oldFileName); 
                    wKyuuyoDataRow[11] = GetOldProfileString(TCConstantDefines.TC_DEFINE_FIELDS, "L12", oldFileName); 
                    wDs.Tables[TCConstantDefines.TC_DEFINE_FIELDS].Rows.Add(wKyuuyoDataRow);

                    // Only five fee keys, T1 to T5, are read, so the TESUURYOU row has at most
                    // five filled cells.
                    System.Data.DataRow wTesuuryouDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_TESUURYOU].NewRow();
                    wTesuuryouDataRow[0] = GetOldProfileString(TCConstantDefines.TC_DEFINE_TESUURYOU, "T1", oldFileName); 
                    wTesuuryouDataRow[1] = GetOldProfileString(TCConstantDefines.TC_DEFINE_TESUURYOU, "T2", oldFileName); 
                    wTesuuryouDataRow[2] = GetOldProfileString(TCConstantDefines.TC_DEFINE_TESUURYOU, "T3", oldFileName); 
                    wTesuuryouDataRow[3] = GetOldProfileString(TCConstantDefines.TC_DEFINE_TESUURYOU, "T4", oldFileName); 
                    wTesuuryouDataRow[4] = GetOldProfileString(TCConstantDefines.TC_DEFINE_TESUURYOU, "T5", oldFileName); 
                    wDs.Tables[TCConstantDefines.TC_DEFINE_TESUURYOU].Rows.Add(wTesuuryouDataRow);

                    // Reset before the section calls, so that a failure left over from an earlier
                    // load does not leak into this result.
                    mblresult = true;

                    // The order matters: COMMON sets DataFormat, which the FIELDS step uses to
                    // choose 12 or 6 items and the TESUURYOU step uses to decide whether to
                    // default the fee.
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_COMMON); 
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_HEADER); 
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_FIELDS);
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_TESUURYOU);

                    if (!mblresult)
                        return -1;
                    else
                        return 0;
                }
                else
                    return -1;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Synchronized locks on this instance, so a load and a save on the same object cannot run
        /// at the same time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public int LoadSetting(String xmlFileName)
        {
            try
            {
                if (System.IO.File.Exists(xmlFileName))
                {
                    System.Data.DataSet wDs = new System.Data.DataSet();
                    System.IO.Stream stmSchema;
                    System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                    stmSchema = ass.GetManifestResourceStream(cstrSchemaName);
                    // Reading the schema before the data keeps the table and column layout fixed
                    // by the schema, rather than inferred from whatever elements the file
                    // contains.
                    wDs.ReadXmlSchema(stmSchema);
                    stmSchema.Dispose();

                    System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the reader does not process
                    // document type declarations or fetch external resources while reading the
                    // file.
                    xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    xmlSettings.XmlResolver = null;
                    using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(xmlFileName, xmlSettings))
                    {
                        wDs.ReadXml(xmlReader);
                    }
                    mblresult = true;

                    // Same order as in LoadOldSetting: COMMON first, because FIELDS and TESUURYOU
                    // depend on the data format it sets.
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_COMMON);
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_HEADER);
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_FIELDS);
                    SettingDataSet(wDs, TCConstantDefines.TC_DEFINE_TESUURYOU);

                    if (!mblresult)
                        return -1;
                    else
                        return 1;
                }
                else
                    return -2;
            }
            catch (FormatException e)
            {
                System.Console.WriteLine(e.Message);
                return -3;
            }   
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return -3;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public int SaveSetting(String xmlFileName)
        {
            try
            {
                System.Data.DataSet wDs = new System.Data.DataSet();
                System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stmSchema = ass.GetManifestResourceStream(cstrSchemaName);
                wDs.ReadXmlSchema(stmSchema);
                stmSchema.Dispose();


                System.Data.DataRow wCommonDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_COMMON].NewRow();
                wCommonDataRow[0] = mobjSetting.DefineTitle;
                wCommonDataRow[1] = mobjSetting.DataFormat;
                // The format name is worked out again from DataFormat instead of copied from
                // DataFormatName, so the saved name always matches the saved format.
                wCommonDataRow[2] = GetDataFormatName(mobjSetting.DataFormat);
                // LASTUPDATE is stamped with the time of the save in Japanese era form, not the
                // value that was loaded.
                wCommonDataRow[3] = ConvertWareki(System.DateTime.Now);
                wCommonDataRow[4] = mobjSetting.LinkExcelFileName;
                wCommonDataRow[5] = mobjSetting.LinkSheetName;
                wCommonDataRow[6] = mobjSetting.ImportStartRow;
                wDs.Tables[TCConstantDefines.TC_DEFINE_COMMON].Rows.Add(wCommonDataRow);

                System.Data.DataRow wHeaderDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_HEADER].NewRow();
                wHeaderDataRow[0] = mobjSetting.OutputFileName;
                wHeaderDataRow[1] = mobjSetting.OwnerCode;
                wHeaderDataRow[2] = mobjSetting.OwnerName;
                wHeaderDataRow[3] = mobjSetting.BankCode;
                wHeaderDataRow[4] = mobjSetting.BankName;
                wHeaderDataRow[5] = mobjSetting.SitenBankCode;
                wHeaderDataRow[6] = mobjSetting.SitenBankName;
                wHeaderDataRow[7] = mobjSetting.YokinType;
                wHeaderDataRow[8] = mobjSetting.KouzaNumber;
                wHeaderDataRow[9] = mobjSetting.ProcTypeCode;
                wHeaderDataRow[10] = mobjSetting.MultiFurikae;
                wHeaderDataRow[11] = mobjSetting.Hurikomi;
                wHeaderDataRow[12] = mobjSetting.GassanSyori;
                wDs.Tables[TCConstantDefines.TC_DEFINE_HEADER].Rows.Add(wHeaderDataRow);

                // Every FIELDS column is first set to an empty string, so columns past the last
                // item (columns 6 to 11 for a 6-item postal layout) are saved as empty values
                // rather than left null.
                System.Data.DataRow wKyuuyoDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_FIELDS].NewRow();
                for (int i = 0; i < wKyuuyoDataRow.ItemArray.Length; i++)
                    wKyuuyoDataRow[i] = "";
                int j = 0;
                // Columns are filled in the collection's enumeration order, and that order is what
                // SettingDataSet relies on when it reads them back by position. An item count
                // larger than the column count makes the indexer throw, and the save returns -1.
                foreach (TCAttachItem varItem in mobjSetting.DataSet)
                {
                    wKyuuyoDataRow[j] = varItem.LinkColName;
                    j++;
                }
                wDs.Tables[TCConstantDefines.TC_DEFINE_FIELDS].Rows.Add(wKyuuyoDataRow);

                System.Data.DataRow wTesuuryouDataRow = wDs.Tables[TCConstantDefines.TC_DEFINE_TESUURYOU].NewRow();
                int k = 0;
                // Fee strings go into columns by array position. Unlike FIELDS, cells past the end
                // of the array are not pre-filled.
                foreach (string varItem in mobjSetting.Tesuuryou)
                {
                    wTesuuryouDataRow[k] = varItem;
                    k++;
                }
                wDs.Tables[TCConstantDefines.TC_DEFINE_TESUURYOU].Rows.Add(wTesuuryouDataRow);

                // WriteXml with only a file name writes the data without an inline schema. Reading
                // the file back therefore depends on LoadSetting loading the embedded schema
                // first.
                wDs.WriteXml(xmlFileName);

                return (0);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return (-1);
            }
        }


        /// <summary>
        /// Clears the item collection and fills it with L01 to L12 for BANK and JA, or with L01 to
        /// L06 for YUUBIN, taking each item's labels from application settings. Any other format
        /// value leaves the collection empty.
        /// </summary>
        public void InitializeRelationFields(DataFormatTypes DataType)
        {
            try
            {
                TCAttachItem objAttachItem = new TCAttachItem();
                string strKey = string.Empty;

                // Clearing first makes the call repeatable: SettingDataSet calls it once for each
                // FIELDS row, and the items never pile up.
                mobjSetting.DataSet.Clear();

                switch (DataType)
                {
                    case DataFormatTypes.BANK:
                    case DataFormatTypes.JA:
                        for (int i = 0; i < 12; i++)
                        {
                            // The d2 format zero-pads the counter, so i = 0 becomes "01" and gives
                            // the key "L01", while i = 11 gives "L12"; these keys match the
                            // setting cases in SetItemParamater.
                            strKey = "L" + (i + 1).ToString("d2");
                            objAttachItem = mobjSetting.DataSet.Add(strKey);
                            // The bool result is not checked here. For these generated keys the
                            // mapping always finds a case.
                            SetItemParamater(objAttachItem, strKey); 
                        }
                        break;

                    case DataFormatTypes.YUUBIN:
                        for (int i = 0; i < 6; i++)
                        {
                            strKey = "L" + (i + 1).ToString("d2");
                            objAttachItem = mobjSetting.DataSet.Add(strKey);
                            SetItemParamater_YB(objAttachItem, strKey);
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                // An exception is only written to the console, so the collection can be left
                // partly filled with no sign of it to the caller.
                System.Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Resets the fee list and the header values for a data format. blExist set to false forces
        /// the built-in values even when saved defaults exist. The COMMON values and the item
        /// collection are not touched.
        /// </summary>
        public void InitDefaultValue(DataFormatTypes Type, bool blExist)
        {
            try
            {
                // Every fee slot is emptied first, so only slot 0 is refilled below, and for
                // YUUBIN none is refilled.
                for (int i = 0; i < mobjSetting.Tesuuryou.Length; i++)
                    mobjSetting.Tesuuryou[i] = string.Empty;

                switch (Type)
                {
                    case DataFormatTypes.BANK:
                        // Saved defaults are used only if the settings say they exist and the
                        // caller allows them. Either condition failing falls back to "0" for the
                        // codes and empty text for the names.
                        if (Settings.Default.DefaultValue_Z_Exist && blExist != false)
                        {
                            mobjSetting.OwnerCode = Settings.Default.K01_Z_OwnerCode;
                            mobjSetting.OwnerName = Settings.Default.K02_Z_OwnerName;
                            mobjSetting.BankCode = Settings.Default.K03_Z_BankCode;
                            mobjSetting.BankName = Settings.Default.K04_Z_BankName;
                            mobjSetting.SitenBankCode = Settings.Default.K05_Z_SitenBankCode;
                            mobjSetting.SitenBankName = Settings.Default.K06_Z_SitenBankName;
                            mobjSetting.YokinType = Settings.Default.K07_Z_YokinType;
                            mobjSetting.KouzaNumber = Settings.Default.K08_Z_KouzaNumber;
                            mobjSetting.ProcTypeCode = Settings.Default.K09_Z_ProcType;
                            mobjSetting.OutputFileName = Settings.Default.K10_Z_OutPutFileName;
                            mobjSetting.MultiFurikae = Settings.Default.K11_Z_MultiFurikae;
                            mobjSetting.Hurikomi = Settings.Default.K12_Z_Hurikomi;
                            mobjSetting.GassanSyori = Settings.Default.K13_Z_GassanSyori;
                        }
                        else
                        {
                            mobjSetting.OwnerCode = "0";
                            mobjSetting.OwnerName = string.Empty;
                            mobjSetting.BankCode = "0";
                            mobjSetting.BankName = string.Empty;
                            mobjSetting.SitenBankCode = "0";
                            mobjSetting.SitenBankName = string.Empty;
                            // The enum values are stored as their numeric text, because the
                            // definition keeps these codes as strings.
                            mobjSetting.YokinType = ((int)AccountTypes.NORMAL).ToString();
                            mobjSetting.KouzaNumber = "0";
                            mobjSetting.ProcTypeCode = ((int)ProcTypes.SALARY).ToString();
                            mobjSetting.OutputFileName = string.Empty;
                            mobjSetting.MultiFurikae = false;
                            mobjSetting.Hurikomi = false;
                            mobjSetting.GassanSyori = false;
                        }
                        // BANK and JA always get the default fee in slot 0, whichever branch ran;
                        // this matches the rule SettingDataSet applies on load.
                        mobjSetting.Tesuuryou[0] = Settings.Default.DefaultTransferFee;
                        break;

                    case DataFormatTypes.JA:
                        // For JA the two flags are forced to false before the branch, because the
                        // JA defaults have no settings for them.
                        mobjSetting.MultiFurikae = false;
                        mobjSetting.Hurikomi = false;
                        if (Settings.Default.DefaultValue_JA_Exist && blExist != false)
                        {
                            mobjSetting.OwnerCode = Settings.Default.K01_JA_OwnerCode;
                            mobjSetting.OwnerName = Settings.Default.K02_JA_OwnerName;
                            mobjSetting.BankCode = Settings.Default.K03_JA_BankCode;
                            mobjSetting.BankName = Settings.Default.K04_JA_BankName;
                            mobjSetting.SitenBankCode = Settings.Default.K05_JA_SitenBankCode;
                            mobjSetting.SitenBankName = Settings.Default.K06_JA_SitenBankName;
                            mobjSetting.YokinType = Settings.Default.K07_JA_YokinType;
                            mobjSetting.KouzaNumber = Settings.Default.K08_JA_KouzaNumber;
                            mobjSetting.ProcTypeCode = Settings.Default.K09_JA_ProcType;
                            mobjSetting.OutputFileName = Settings.Default.K10_JA_OutPutFileName;
                            mobjSetting.GassanSyori = Settings.Default.K13_JA_GassanSyori;
                        }
                        else
                        {
                            mobjSetting.OwnerCode = "0";
                            mobjSetting.OwnerName = string.Empty;
                            mobjSetting.BankCode = "0";
                            mobjSetting.BankName = string.Empty;
                            mobjSetting.SitenBankCode = "0";
                            mobjSetting.SitenBankName = string.Empty;
                            mobjSetting.YokinType = ((int)AccountTypes.NORMAL).ToString();
                            mobjSetting.KouzaNumber = "0";
                            mobjSetting.ProcTypeCode = ((int)ProcTypes.SALARY).ToString();
                            mobjSetting.OutputFileName = string.Empty;
                            mobjSetting.GassanSyori = false;
                        }
                        mobjSetting.Tesuuryou[0] = Settings.Default.DefaultTransferFee;
                        break;

                    // The YUUBIN case never touches BankName, SitenBankName or YokinType, so they
                    // keep whatever values they held before the call. It also sets no fee.
                    case DataFormatTypes.YUUBIN:
                        mobjSetting.MultiFurikae = false;
                        mobjSetting.Hurikomi = false;
                        if (Settings.Default.DefaultValue_YB_Exist && blExist != false)
                        {
                            mobjSetting.OwnerCode = Settings.Default.K01_YB_OwnerCode;
                            mobjSetting.OwnerName = Settings.Default.K02_YB_OwnerName;
                            mobjSetting.BankCode = Settings.Default.K03_YB_BankCode;
                            mobjSetting.SitenBankCode = Settings.Default.K05_YB_SitenBankCode;
                            mobjSetting.KouzaNumber = Settings.Default.K08_YB_KouzaNumber;
                            mobjSetting.ProcTypeCode = Settings.Default.K09_YB_ProcType;
                            mobjSetting.OutputFileName = Settings.Default.K10_YB_OutPutFileName;
                            mobjSetting.GassanSyori = Settings.Default.K13_YB_GassanSyori;
                        }
                        else
                        {
                            mobjSetting.OwnerCode = "0";
                            mobjSetting.OwnerName = string.Empty;
                            mobjSetting.BankCode = "0";
                            // Unlike the other two formats, the built-in branch here leaves
                            // SitenBankCode empty rather than "0", and sets a fixed process code
                            // instead of one taken from the ProcTypes enum.
                            mobjSetting.SitenBankCode = string.Empty;
                            mobjSetting.KouzaNumber = "0";
                            mobjSetting.ProcTypeCode = "21";
                            mobjSetting.OutputFileName = string.Empty;
                            mobjSetting.GassanSyori = false;
                        }
                        break;
                }

            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// Returns the display name stored as DATAFORMATNAME when a definition is saved; a value
        /// outside the three known formats gives an empty string.
        /// </summary>
        public string GetDataFormatName(DataFormatTypes varData)
        {
            string strRet = string.Empty;

            switch (varData)
            {
                case DataFormatTypes.BANK:
                    strRet = "全銀"; 
                    break;

                case DataFormatTypes.JA:
                    strRet = "JA"; 
                    break;

                case DataFormatTypes.YUUBIN:
                    strRet = "郵便貯金"; 
                    break;
            }

            return strRet;

        }

        /// <summary>
        /// Turns the stored integer back into a format; any number that matches none of the three
        /// cases falls back to BANK, so 99 gives BANK.
        /// </summary>
        public DataFormatTypes GetDataFormatType(int varData)
        {
            DataFormatTypes varRet = DataFormatTypes.BANK;
            switch (varData)
            {
                case (int)DataFormatTypes.BANK:
                    varRet = DataFormatTypes.BANK;
                    break;

                case (int)DataFormatTypes.JA:
                    varRet = DataFormatTypes.JA;
                    break;

                case (int)DataFormatTypes.YUUBIN:
                    varRet = DataFormatTypes.YUUBIN;
                    break;
            }
            return varRet;
        }

        /// <summary>
        /// Formats a time with the Japanese calendar: with that calendar set, "gg" gives the era
        /// name and "yy" the two-digit year within the era. M, d, H, m and s are not zero-padded,
        /// and H uses the 24-hour clock.
        /// </summary>
        public string ConvertWareki(System.DateTime dt)
        {
            string strRet = string.Empty;
            // The second argument, true, lets user overrides of the ja-JP culture apply; the
            // calendar is replaced right after, so the era-based year is used.
            System.Globalization.CultureInfo CI_JA = new System.Globalization.CultureInfo("ja-JP", true);
            CI_JA.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

            strRet = dt.ToString("ggyy年M月d日H時m分s秒", CI_JA);

            return strRet;

        }

        #region プライベート

        /// <summary>
        /// Reads one value from the older profile file. The empty-string default makes a missing
        /// section or key return "". The 512-character capacity is passed as the size limit, so
        /// that bounds how much text can come back.
        /// </summary>
        private string GetOldProfileString(string AppName, string KeyName, string FileName)
        {
            System.Text.StringBuilder RetVal = new System.Text.StringBuilder(512);

            TCPrivateProfile.GetPrivateProfileString(AppName, KeyName, "", RetVal, (uint)RetVal.Capacity, FileName);

            return RetVal.ToString();
        }

        /// <summary>
        /// Returns 0 when the value is missing or not a whole number, because TryParse leaves the
        /// output at 0 on failure; "abc" and "" both give 0.
        /// </summary>
        private int GetOldProfileInt(string AppName, string KeyName, string FileName)
        {
            int iRet = 0;

            string strTemp = GetOldProfileString(AppName, KeyName, FileName);

            int.TryParse(strTemp, out iRet);

            return iRet;
        }
        #endregion

        #region 定義レベル
        /// <summary>
        /// Copies every row of the named table into the held definition, choosing the handler by
        /// the table name. A name that matches none of the four cases does nothing. If a table has
        /// more than one row, each row overwrites the values the row before it set.
        /// </summary>
        private void SettingDataSet(System.Data.DataSet ds, string ElementName)
        {
            try
            {
                // A name that is not in the DataSet gives a null table; the loop then throws, and
                // the catch below marks the load as failed.
                System.Data.DataTable dtElement = ds.Tables[ElementName];

                int idx = 0;

                foreach (System.Data.DataRow drElement in dtElement.Rows)
                {
                    idx = 0;
                    switch (ElementName)
                    {
                        case "COMMON":
                            mobjSetting.DefineTitle = drElement.ItemArray.GetValue(0).ToString();
                            // int.Parse throws on text that is not a number, which fails this
                            // section. A number that is not a known format is quietly turned into
                            // BANK.
                            mobjSetting.DataFormat = GetDataFormatType(int.Parse(drElement.ItemArray.GetValue(1).ToString()));
                            mobjSetting.DataFormatName = drElement.ItemArray.GetValue(2).ToString();
                            mobjSetting.LastUpdate = drElement.ItemArray.GetValue(3).ToString();
                            mobjSetting.LinkExcelFileName = drElement.ItemArray.GetValue(4).ToString();
                            mobjSetting.LinkSheetName = drElement.ItemArray.GetValue(5).ToString();
                            mobjSetting.ImportStartRow = System.Convert.ToInt32(drElement.ItemArray.GetValue(6));
                            break;

                        case "HEADER":
                            mobjSetting.OutputFileName = drElement.ItemArray.GetValue(0).ToString();
                            mobjSetting.OwnerCode = drElement.ItemArray.GetValue(1).ToString();
                            mobjSetting.OwnerName = drElement.ItemArray.GetValue(2).ToString();
                            mobjSetting.BankCode = drElement.ItemArray.GetValue(3).ToString();
                            mobjSetting.BankName = drElement.ItemArray.GetValue(4).ToString();
                            mobjSetting.SitenBankCode = drElement.ItemArray.GetValue(5).ToString();
                            mobjSetting.SitenBankName = drElement.ItemArray.GetValue(6).ToString();
                            mobjSetting.YokinType = drElement.ItemArray.GetValue(7).ToString();
                            mobjSetting.KouzaNumber = drElement.ItemArray.GetValue(8).ToString();
                            mobjSetting.ProcTypeCode = drElement.ItemArray.GetValue(9).ToString();
                            // GetHashCode of a boxed int is the int itself and of a boxed bool is
                            // 1 or 0, so any nonzero stored value reads as true; keep the column
                            // types in the schema as int or bool. A DBNull cell (a missing
                            // element) reads as false.
                            mobjSetting.MultiFurikae = (!drElement.IsNull(10) && drElement.ItemArray.GetValue(10).GetHashCode() != 0);
                            mobjSetting.Hurikomi = (!drElement.IsNull(11) && drElement.ItemArray.GetValue(11).GetHashCode() != 0);
                            mobjSetting.GassanSyori = (!drElement.IsNull(12) && drElement.ItemArray.GetValue(12).GetHashCode() != 0);
                            break;

                        case "FIELDS":
                           // The items are rebuilt from DataFormat, which is why COMMON must be
                           // applied first. Each item then takes the cell at its own position, so
                           // a YUUBIN definition reads only columns 0 to 5.
                           InitializeRelationFields(mobjSetting.DataFormat);
                            foreach (TCAttachItem varItem in mobjSetting.DataSet)
                            {
                                // ToString on a DBNull cell gives an empty string, so an empty
                                // column leaves the item unlinked instead of failing.
                                varItem.LinkColName = drElement.ItemArray.GetValue(idx).ToString();
                                idx++;
                            }
                            break;

                        case "TESUURYOU":
                            // Cell i goes into fee slot i, so the table must not have more columns
                            // than the fee array has slots. Each cell is cast to string, so the
                            // columns are expected to hold strings.
                            foreach (object varItem in drElement.ItemArray)
                            {
                                mobjSetting.Tesuuryou[idx] = (string)varItem;
                                idx++;
                            }

                            // An empty first fee is replaced with the application default, except
                            // for YUUBIN, which uses no default fee; this matches what
                            // InitDefaultValue sets.
                            if (mobjSetting.DataFormat != DataFormatTypes.YUUBIN && mobjSetting.Tesuuryou[0].Length == 0)
                            {
                                mobjSetting.Tesuuryou[0] = Settings.Default.DefaultTransferFee;
                            }

                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                // Only the shared flag records the failure; the caller sees it as the -1 result,
                // and any values set before the exception stay in place.
                mblresult = false;
            }
        }

        /// <summary>
        /// Copies the field name, required flag and comment for one of the keys L01 to L12 from
        /// application settings. It returns false for any other key or on an exception. DefineIndex
        /// is set to the key even when no case matched.
        /// </summary>
        private bool SetItemParamater(TCAttachItem objItem, string strKey)
        {
            bool blRet = true;
            try
            {
                switch (strKey)
                {
                    case "L01":
                        objItem.FieldName = Settings.Default.L01_FieldName;
                        objItem.Indispensable = Settings.Default.L01_Indispensable;
                        objItem.Comment = Settings.Default.L01_Comment;
                        break;

                    case "L02":
                        objItem.FieldName = Settings.Default.L02_FieldName;
                        objItem.Indispensable = Settings.Default.L02_Indispensable;
                        objItem.Comment = Settings.Default.L02_Comment;
                        break;

                    case "L03":
                        objItem.FieldName = Settings.Default.L03_FieldName;
                        objItem.Indispensable = Settings.Default.L03_Indispensable; ;
                        objItem.Comment = Settings.Default.L03_Comment;
                        break;

                    case "L04":
                        objItem.FieldName = Settings.Default.L04_FieldName;
                        objItem.Indispensable = Settings.Default.L04_Indispensable;
                        objItem.Comment = Settings.Default.L04_Comment;
                        break;

                    case "L05":
                        objItem.FieldName = Settings.Default.L05_FieldName;
                        objItem.Indispensable = Settings.Default.L05_Indispensable;
                        objItem.Comment = Settings.Default.L05_Comment;
                        break;

                    case "L06":
                        objItem.FieldName = Settings.Default.L06_FieldName;
                        objItem.Indispensable = Settings.Default.L06_Indispensable;
                        objItem.Comment = Settings.Default.L06_Comment;
                        break;

                    case "L07":
                        objItem.FieldName = Settings.Default.L07_FieldName;
                        objItem.Indispensable = Settings.Default.L07_Indispensable;
                        objItem.Comment = Settings.Default.L07_Comment;
                        break;

                    case "L08":
                        objItem.FieldName = Settings.Default.L08_FieldName;
                        objItem.Indispensable = Settings.Default.L08_Indispensable;
                        objItem.Comment = Settings.Default.L08_Comment;
                        break;

                    case "L09":
                        objItem.FieldName = Settings.Default.L09_FieldName;
                        objItem.Indispensable = Settings.Default.L09_Indispensable;
                        objItem.Comment = Settings.Default.L09_Comment;
                        break;

                    case "L10":
                        objItem.FieldName = Settings.Default.L10_FieldName;
                        objItem.Indispensable = Settings.Default.L10_Indispensable;
                        objItem.Comment = Settings.Default.L10_Comment;
                        break;

                    case "L11":
                        objItem.FieldName = Settings.Default.L11_FieldName;
                        objItem.Indispensable = Settings.Default.L11_Indispensable;
                        objItem.Comment = Settings.Default.L11_Comment;
                        break;

                    case "L12":
                        objItem.FieldName = Settings.Default.L12_FieldName;
                        objItem.Indispensable = Settings.Default.L12_Indispensable;
                        objItem.Comment = Settings.Default.L12_Comment;
                        break;

                    default:
                        blRet = false;
                        break;
                }

                objItem.DefineIndex = strKey;

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                blRet = false;
            }
            return blRet;
        }

        /// <summary>
        /// Postal version of SetItemParamater, covering only L01 to L06 and reading the YB
        /// settings. Keys outside that range return false, but DefineIndex is still set.
        /// </summary>
        private bool SetItemParamater_YB(TCAttachItem objItem, string strKey)
        {
            bool blRet = true;
            try
            {
                switch (strKey)
                {
                    case "L01":
                        objItem.FieldName = Settings.Default.L01_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L01_YB_Indispensable;
                        objItem.Comment = Settings.Default.L01_YB_Comment;
                        break;
                                                      
                    case "L02":                       
                        objItem.FieldName = Settings.Default.L02_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L02_YB_Indispensable;
                        objItem.Comment = Settings.Default.L02_YB_Comment;
                        break;
                                               
                    case "L03":                       
                        objItem.FieldName = Settings.Default.L03_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L03_YB_Indispensable; ;
                        objItem.Comment = Settings.Default.L03_YB_Comment;
                        break;
                                                      
                    case "L04":                       
                        objItem.FieldName = Settings.Default.L04_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L04_YB_Indispensable;
                        objItem.Comment = Settings.Default.L04_YB_Comment;
                        break;
                                                      
                    case "L05":                       
                        objItem.FieldName = Settings.Default.L05_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L05_YB_Indispensable;
                        objItem.Comment = Settings.Default.L05_YB_Comment;
                        break;
                                                      
                    case "L06":
                        objItem.FieldName = Settings.Default.L06_YB_FieldName;
                        objItem.Indispensable = Settings.Default.L06_YB_Indispensable;
                        objItem.Comment = Settings.Default.L06_YB_Comment;
                        break;
                    default:
                        blRet = false;
                        break;
                }

                objItem.DefineIndex = strKey;

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                blRet = false;
            }
            return blRet;
        }
        #endregion
    }
}
