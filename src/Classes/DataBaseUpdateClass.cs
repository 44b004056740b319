/*
 * Brings an existing OLE DB database up to a fixed set of tables and columns, one schema change
 * per public method: creating tables, adding or retyping columns, and adding foreign keys. Each
 * method builds its own connection from the NabzDataConnectionString application setting, runs one
 * to three statements, and closes the connection, so calls share no state. Every exception,
 * including one for a table, column or constraint that already exists, is caught and dropped, so a
 * method can be called on each start and has an effect only on the first call that succeeds.
 * Because failures are silent, the methods that create a table or column must run before those
 * that alter or reference it, or the later change is skipped without notice.
 */
using System;
using System.Windows.Forms;

namespace Nabz.Classes
{
    /// <summary>
    /// Has no fields and every method returns void. Callers cannot tell whether a change was
    /// applied or skipped.
    /// </summary>
    class DataBaseUpdateClass
    {

        /// <summary>
        /// Adds NezamPezeshki to TblMatab. Once the column exists, ExecuteNonQuery throws on every
        /// later call and the catch leaves the table unchanged.
        /// </summary>
        public void ChekForTblMatab()
        {
            // The connection string is read from settings on every call, so a changed setting is
            // used by the next method called.
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblMatab add NezamPezeshki string";
            Comand.Connection = myConnection;
            try
            {
                // Open is inside the try, so an unreachable or locked database file is swallowed
                // the same way as a schema error.
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                // Also reached when Open itself threw. Closing a connection that never opened does
                // nothing, so this line cannot throw a second time for that case.
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds TiruidUp and TiruidDown to TblPatientDetails in a single ALTER, so one error from
        /// that statement is swallowed for the pair.
        /// </summary>
        public void ChekForAddTirouid()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatientDetails add TiruidUp string,TiruidDown string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblHesab. IDHesab is a plain Int primary key, not AUTOINCREMENT, so every insert
        /// must supply its own unique IDHesab. ChekForTblHesabRelation needs this table and key to
        /// exist first.
        /// </summary>
        public void ChekForTblHesab()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblHesab(IDHesab Int PRIMARY KEY,HesabName string,BankName string,HesabNumber string,Shobeh string,CodeShobeh string,POSID string,Mojoodi Int)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Adds FKIDHesab to TblPayment. This must happen before ChekForTblHesabRelation, which
        /// builds its constraint on this column.
        /// </summary>
        public void ChekForTblPayment()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPayment add FKIDHesab Int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Links TblPayment.FKIDHesab to TblHesab.IDHesab under the constraint name
        /// table1_fkfield_fk. It succeeds only after ChekForTblHesab and ChekForTblPayment have
        /// run. If it is called earlier, the error is swallowed and no relation is made. Once the
        /// constraint exists, the name clash makes every later call fail quietly.
        /// </summary>
        public void ChekForTblHesabRelation()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "ALTER TABLE TblPayment ADD CONSTRAINT table1_fkfield_fk FOREIGN KEY (FKIDHesab) REFERENCES TblHesab (IDHesab)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds SabegheMasrafDaru and Tozihat to TblPatientDetails.
        /// ChekForTblPatientDetailsLongText later changes the type of Tozihat, so it depends on
        /// this method having run.
        /// </summary>
        public void ChekForTblPatientDetails()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatientDetails add SabegheMasrafDaru string,Tozihat string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds three more TblPatientDetails columns in its own statement. It therefore succeeds or
        /// fails independently of ChekForTblPatientDetails: an existing column there does not block
        /// these three.
        /// </summary>
        public void ChekForTblPatientDetails2()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatientDetails add VaziatTahol string,SabegheJarahi string,SabegheMokhader string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Creates the one-column table TblMaxVisitID and seeds it with a single row holding 0, all
        /// on one open connection.
        /// </summary>
        public void ChekForTblMaxIDVisit()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblMaxVisitID(MaxVisitID Int PRIMARY KEY)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                // The seed INSERT runs only on the call where the CREATE above succeeded. After
                // that, the CREATE throws first, so repeated calls never add a second row.
                Comand.CommandText = "INSERT INTO TblMaxVisitID (MaxVisitID)VALUES (0);";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }

        }

        /// <summary>
        /// Adds PatientBirthYear to TblPatient as a string column. Existing patient rows get no
        /// value from this statement.
        /// </summary>
        public void ChekForTblPatientBirthDay()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatient add PatientBirthYear string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds FatherName to TblPatient. An existing column makes the ALTER throw, and the error
        /// is swallowed.
        /// </summary>
        public void ChekForTblPatientFather()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatient add FatherName string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds FkVisitServiceID to TblPayment as a plain Int. No constraint is created for it in
        /// this class, so the database does not check it against TblVisitService.
        /// </summary>
        public void ChekForTblPaymentSerVisID()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPayment add FkVisitServiceID Int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds ServiceFeeVis (Int) and ServiceDescVis (String) to TblVisitService in one ALTER
        /// statement.
        /// </summary>
        public void ChekForTblSerVisDesc()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblVisitService add ServiceFeeVis Int,ServiceDescVis String";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds SendSMS1 and SendSMS2 to TblVisit as int columns. The statement has no DEFAULT, so
        /// existing visit rows get NULL in both.
        /// </summary>
        public void ChekForTblVisitSMS()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblVisit add SendSMS1 int,SendSMS2 int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds Alaem and DoctorNote to TblVisit as LONGTEXT. This is the same type
        /// ChekForTblPatientDetailsLongText gives to Tozihat.
        /// </summary>
        public void ChekForVisitAlaem()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblVisit add Alaem LONGTEXT,DoctorNote LONGTEXT";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblAzmayesh. The database numbers rows through the AUTOINCREMENT key, and
        /// AzmImage is LONGBINARY, so it holds raw bytes. FkVisitId is a plain int with no
        /// constraint, so visits are matched only by value.
        /// </summary>
        public void ChekForTblAzmayesh()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblAzmayesh(IDAzmayesh AUTOINCREMENT NOT NULL PRIMARY KEY,AzmName string,AzmType string,AzmImage LONGBINARY,FkVisitId int)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblFactor with FMablagh, FDadeh, FTakhfif and FMandeh as separate int columns.
        /// No check or computed column ties them together, so keeping them consistent is up to
        /// whatever code writes a row.
        /// </summary>
        public void ChekForTblFactor()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblFactor(IDFactor AUTOINCREMENT NOT NULL PRIMARY KEY,FDesc string,FMablagh int,FDadeh int,FTakhfif int, FMandeh int,FkVisitId int)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblBackupPath with a single string column and no key. Nothing at the database
        /// level limits it to one row or prevents duplicate paths.
        /// </summary>
        public void ChekForTblBackupPath()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblBackupPath(BackupPath string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblSMSSent. DateSent and TimeSent are strings, so sorting or comparing them
        /// follows text order. For example, "9:05" sorts after "10:00" unless values are written in
        /// a fixed, zero-padded format.
        /// </summary>
        public void ChekForTblSMSSent()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblSMSSent(IDSent AUTOINCREMENT NOT NULL PRIMARY KEY,TextSMS string,TelNumber string,DateSent string,TimeSent string,FKVisitID int)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds KodParvandeh to TblPatient as a string column. No uniqueness is declared for it.
        /// </summary>
        public void ChekForTblPatientKodP()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatient add KodParvandeh string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Adds FkStuffIDSender to TblReminder. This class never creates TblReminder, so the ALTER
        /// succeeds only if that table already exists.
        /// </summary>
        public void ChekForTblReminderSenser()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblReminder add FkStuffIDSender Int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblDoctor with an AUTOINCREMENT IDDoctor key. When TblDoctor already exists, the
        /// first ExecuteNonQuery throws and none of the statements after it in the try run on that
        /// call.
        /// </summary>
        public void ChekForTblDoctor()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblDoctor(IDDoctor AUTOINCREMENT NOT NULL PRIMARY KEY,DrName string,DrField string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                Comand.CommandText = "CREATE TABLE TblDoctor(IDDoctor Int PRIMARY KEY,DrName string,DrField string)";
                Comand.ExecuteNonQuery();
                Comand.CommandText = "ALTER TABLE TblPayment ADD CONSTRAINT table1_fkfield_fk FOREIGN KEY (FKIDHesab) REFERENCES TblHesab (IDHesab)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblAlaemBimari. Unlike the other AUTOINCREMENT tables here, IDAlaem has no NOT
        /// NULL or PRIMARY KEY clause, so the table is created without a declared primary key.
        /// </summary>
        public void ChekForTblAlaemBimari()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblAlaemBimari(IDAlaem AUTOINCREMENT,AlaemName string,AlaemGroup string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblAnvaNobat, a two-column table of NobatType strings keyed by an AUTOINCREMENT
        /// id.
        /// </summary>
        public void ChekForTblAnvaNobat()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblAnvaNobat(IDAnvaNobat AUTOINCREMENT NOT NULL PRIMARY KEY,NobatType string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblImplant. FKVisitID and FKPatientID are plain ints; ChekForTblImplantRelation
        /// later constrains FKVisitID only. ImplantDate and ReplacementDate are strings, so the
        /// database does no date checking or date ordering on them.
        /// </summary>
        public void ChekForTblImplant()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblImplant(ImplantID AUTOINCREMENT NOT NULL PRIMARY KEY,FKVisitID int,FKPatientID int,DeviceModel string,ImplantDate string, DeviceType string, ReplacementDate string, Indication string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblImplantDetails. Many rows can share one FKImplantID, which
        /// ChekForTblImplantRelation ties to TblImplant.ImplantID. Every measurement column is a
        /// string, so numbers are stored as text with no range or format check.
        /// </summary>
        public void ChekForTblImplantDetails()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblImplantDetails(ImplantDetailsID AUTOINCREMENT NOT NULL PRIMARY KEY,FKImplantID Int,DetDate string,volt string,CT string,ImpedRA string,ImpedRV string,ImpedLV string,SensRA string,SensRV string,PacRA string,PacRV string,PacLV string,ProgRA string,ProgRV string,OutputRA string,OutputRV string,OutputLV string,ImpMode string, ImpRate string, ImpNote string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblEcho, with FKVisitID and FKPatientID plus string columns for each echo
        /// finding. ChekForTblImplantRelation later adds the foreign key from FKVisitID to
        /// TblVisit.
        /// </summary>
        public void ChekForTblEcho()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblEcho(EchoID AUTOINCREMENT NOT NULL PRIMARY KEY,FKVisitID int,FKPatientID int,LVED_D string, LVES_D string, IVS_D string, PW_D string, LVEF string, Ao String, LA string,RA string, RV string , Tapse string, LeftVentricle string, MitralValve string,MitralValveReg string,MitralValveSten string,AorticValve string, AorticValveReg string,AorticValveSten string,TricuspidValve string,TricuspidValveReg string,TricuspidValveSten string,PulmonaryValve string,PulmonaryValveReg string,PulmonaryValveSten string,RightVentricle string,Pericardium string,Conclusion string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds three foreign keys in order: TblImplant to TblVisit, TblImplantDetails to
        /// TblImplant, and TblEcho to TblVisit. ChekForTblImplant, ChekForTblImplantDetails and
        /// ChekForTblEcho must have run, and TblVisit must have a VisitId column. All three share
        /// one try, so the first failure skips the rest. For example, if table2_fkfield_fk already
        /// exists, the other two constraints are not attempted on that call.
        /// </summary>
        public void ChekForTblImplantRelation()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "ALTER TABLE TblImplant ADD CONSTRAINT table2_fkfield_fk FOREIGN KEY (FKVisitID) REFERENCES TblVisit (VisitId)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                // Runs only if the TblImplant constraint above was just added. It needs ImplantID
                // to be the key of TblImplant, which ChekForTblImplant declares.
                Comand.CommandText = "ALTER TABLE TblImplantDetails ADD CONSTRAINT table3_fkfield_fk FOREIGN KEY (FKImplantID) REFERENCES TblImplant (ImplantID)";
                Comand.ExecuteNonQuery();
                // Last in the chain, so TblEcho gets its constraint only on a call where both
                // earlier constraints were also created.
                Comand.CommandText = "ALTER TABLE TblEcho ADD CONSTRAINT table4_fkfield_fk FOREIGN KEY (FKVisitID) REFERENCES TblVisit (VisitId)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds LongCol to TblImplantDetails. It needs ChekForTblImplantDetails to have created the
        /// table first.
        /// </summary>
        public void ChekForTblImplantDetailsLong()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblImplantDetails add LongCol string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
                // Reached only after the ALTER succeeded, so the message appears once, on the call
                // that actually adds LongCol.
                MessageBox.Show("ChekForTblImplantDetailsLong");
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblAsnad. It mirrors TblAzmayesh, but its rows point to a patient through
        /// FkPatientID rather than to a visit, and it has no constraint on that column.
        /// </summary>
        public void ChekForTblAsnad()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblAsnad(IDAsnad AUTOINCREMENT NOT NULL PRIMARY KEY,SanadName string,SanadType string,SanadImage LONGBINARY,FkPatientID int)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds DrName to TblMatab. This is the second TblMatab column added by this class, after
        /// NezamPezeshki.
        /// </summary>
        public void ChekForTblMatabDrName()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblMatab add DrName string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds FkStuffID to TblVisitService as a plain Int, with no foreign key declared.
        /// </summary>
        public void ChekForTblStuffVisitService()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblVisitService add FkStuffID Int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds PatientImageDb to TblPatient as LONGBINARY, so each patient row can carry raw image
        /// bytes.
        /// </summary>
        public void ChekForTblPatientPic()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatient add PatientImageDb LONGBINARY";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblTestDefine. It must run before ChekForCreateTblTestResult, whose second
        /// constraint references IDTestDefine here. CommandText is set after Open, which changes
        /// nothing because no statement runs in between.
        /// </summary>
        public void ChekForCreateTblTestDef()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.CommandText = "CREATE TABLE TblTestDefine (IDTestDefine AUTOINCREMENT NOT NULL PRIMARY KEY, TestName string,TestMin string,TestMax string,TestDesc string)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Creates TblResult and then adds its two foreign keys. The constraints are attempted only
        /// on the call where the CREATE succeeds. If the CREATE succeeds but a constraint fails
        /// (for example, because TblTestDefine is missing), the table stays without that
        /// constraint. Later calls will not retry it, because the CREATE then throws first.
        /// </summary>
        public void ChekForCreateTblTestResult()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.CommandText = "CREATE TABLE TblResult(IDTestRes AUTOINCREMENT NOT NULL PRIMARY KEY, TestDate string,TestResult string,ResultText string,TestState string,FkPatientID int,FkIDTestDefine int)";
                Comand.ExecuteNonQuery();
                // Needs TblPatient to have an ID column usable as a key. If this fails,
                // table7_fkfield_fk below is not attempted either.
                Comand.CommandText = "ALTER TABLE TblResult ADD CONSTRAINT table6_fkfield_fk FOREIGN KEY (FkPatientID) REFERENCES TblPatient (ID)";
                Comand.ExecuteNonQuery();
                Comand.CommandText = "ALTER TABLE TblResult ADD CONSTRAINT table7_fkfield_fk FOREIGN KEY (FkIDTestDefine) REFERENCES TblTestDefine (IDTestDefine)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }



        /// <summary>
        /// Creates TblDrugMojudi. FkDrugID has no constraint, and MojudiBed and MojudiBes are
        /// separate int columns with no rule tying them to each other.
        /// </summary>
        public void ChekForCreateTblDrugMojudi()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.CommandText = "CREATE TABLE TblDrugMojudi(IDDrugMojudi AUTOINCREMENT NOT NULL PRIMARY KEY,FkDrugID int,MojudiDate string,MojudiBed int,MojudiBes int)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds MojudiDesc as TEXT to TblDrugMojudi. It depends on ChekForCreateTblDrugMojudi
        /// having created the table.
        /// </summary>
        public void ChekForAddDescTblDrugMojudi()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblDrugMojudi add MojudiDesc TEXT";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblTextSMS, with SmsTitle as string and SmsBody as TEXT, keyed by an
        /// AUTOINCREMENT id.
        /// </summary>
        public void ChekForCreateTblTextSMS()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.CommandText = "CREATE TABLE TblTextSMS(IDTextSMS AUTOINCREMENT NOT NULL PRIMARY KEY,SmsTitle string,SmsBody TEXT)";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds PenLicense to TblMatab as a string column.
        /// </summary>
        public void ChekForTblMatabForPenLicense()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblMatab add PenLicense string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds FkStuffID to TblVisit. This is the same column name ChekForTblStuffVisitService
        /// adds to TblVisitService, but on a different table.
        /// </summary>
        public void ChekForTblVisitFkStuffID()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblVisit add FkStuffID Int";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Changes the type of the existing Tozihat column to LONGTEXT in place. It needs
        /// ChekForTblPatientDetails to have added Tozihat. If the column is missing or the change
        /// is refused, the error is swallowed and the column keeps its old type.
        /// </summary>
        public void ChekForTblPatientDetailsLongText()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatientDetails ALTER COLUMN Tozihat LONGTEXT";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Adds Vahed (string) and Gheymat (decimal) to TblDrugs in one ALTER.
        /// </summary>
        public void ChekForTblDrugsAddGheymat()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblDrugs Add Vahed string, Gheymat decimal";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Creates TblEcho1, a separate and much wider table than TblEcho, with every measurement
        /// stored as a string. No method in this class adds a foreign key for TblEcho1.
        /// </summary>
        public void ChekForTblEcho1()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "CREATE TABLE TblEcho1(IDEcho1 AUTOINCREMENT NOT NULL PRIMARY KEY,FKVisitID int, FKPatientID int,RVID string, LVIDd string, LVIDs string, IVSD string, PWd string, LVEF string, SimpsonEF string, LVmass string, Sm string, VP string, TelIndex string, AVAnnulus string, SinusValsalva string, STjunction string, ACS string, AscAo string, LAarea string, LADia string, LAVolume string, EDV string, ESV string, MVE string, MVA string, MVDT string, MVPHT string, MVmean string, MVArea string, MVannulus string, PVSmax string, PVDmax string, PVamax string, DTIEm string, DTIAm string, MRERO string, MRRV string, Septale string, Laterale string,  Ss string, Aa string, Eesep string, Eelat string, Eeav string, TEe string, IVRTTEe string, AOVmax string, LVOTVmax string, LVOTVII string, AVVTI string, LVOTVTIAVVTI string, AOPeak string, AOmean string, AVA string,AIPHT string, AIRV string, AIERO string, ATz string, MG1 string, PG1 string, TRGmax string, RVSP string, PAP string, TVmean string, TVannulus string, MG2 string, PG2 string, Pvmax string, PVPG string, PVVII string, PVOTVTI string, PIPHT string, IVC string, RAarea string, MG3 string, PG3 string, SmTDI string, Tapse string)";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Creates TblZanan. The concatenated text reads "CREATE TABLE TblZanan(IDZanan
        /// AUTOINCREMENT NOT NULL PRIMARY KEY, FkVisitId int,FkPatientid int,Height decimal, Weight
        /// decimal,..." Height and Weight start as decimal and Pressure as int; AddZananString and
        /// AddZananPressureString later retype them.
        /// </summary>
        public void AddZanan()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand("CREATE TABLE TblZanan" +
"(IDZanan AUTOINCREMENT NOT NULL PRIMARY KEY" +
", FkVisitId int" +
",FkPatientid int" +
",Height decimal" +
", Weight decimal" +
",HeartSound int" +
", Pressure int" +
",AgeSono int" +
",AgePeriod int" +
",DatePeriod String )", myConnection);
            // The command was built with its text and connection, so the try only needs to open
            // the connection and run it.
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Retypes Height and then Weight from decimal to string on one connection. AddZanan must
        /// have created TblZanan first. If the Height change fails, the Weight change is not
        /// attempted on that call.
        /// </summary>
        public void AddZananString()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand(
            "alter table TblZanan ALTER COLUMN Height string", myConnection);
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();

                // The same command object is reused with new text. The connection stays open
                // between the two statements.
                Comand.CommandText = "alter table TblZanan ALTER COLUMN Weight string";
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Retypes Pressure, created as int by AddZanan, to string.
        /// </summary>
        public void AddZananPressureString()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand("alter table TblZanan ALTER COLUMN Pressure string", myConnection);
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Adds DateSono to TblZanan as a string column.
        /// </summary>
        public void AddZananaddDateSono()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand("alter table TblZanan add DateSono string", myConnection);
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Adds DateSonoWeek to TblZanan as an int column, next to the string DateSono added by
        /// AddZananaddDateSono.
        /// </summary>
        public void AddZananaddDateSonoWeek()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand("alter table TblZanan add DateSonoWeek int", myConnection);
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds IsUser to TblStuff as a BIT with a default. The concatenated text is "alter table
        /// TblStuff add IsUser BIT  DEFAULT True  ", and the extra spaces have no effect.
        /// </summary>
        public void TblStuffIsUser()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand("alter table TblStuff add IsUser BIT " + " DEFAULT True " + " ", myConnection);
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();

                // x.ToString() yields "True", so the statement reads "UPDATE TblStuff SET IsUser =
                // True". It has no WHERE, so every existing TblStuff row is set. It runs only on
                // the call that just added the column, so later calls never reset IsUser values
                // that were changed afterwards.
                bool x = true;
                Comand.CommandText = "UPDATE TblStuff SET IsUser =  "+ x.ToString() + "";
                Comand.ExecuteNonQuery();

                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }


        /// <summary>
        /// Adds Moaref to TblPatient as a string column. This is the last of the TblPatient columns
        /// added by this class.
        /// </summary>
        public void ChekForTblPatient()
        {
            System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(Nabz.Properties.Settings.Default.NabzDataConnectionString);
            System.Data.OleDb.OleDbCommand Comand = new System.Data.OleDb.OleDbCommand();
            Comand.CommandText = "alter table TblPatient add Moaref string";
            Comand.Connection = myConnection;
            try
            {
                myConnection.Open();
                Comand.ExecuteNonQuery();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
    }
}
