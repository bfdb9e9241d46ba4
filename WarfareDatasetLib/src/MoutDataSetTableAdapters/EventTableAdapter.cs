/*
 * Loads the Event table into the typed MoutDataSet through ODBC and deletes single Event rows by
 * matching every stored column value. The connection, the single SELECT in CommandCollection, and
 * the adapter with its INSERT and DELETE commands are each created the first time they are read.
 * Both the SQL text and the parameter lists are produced by walking the EventDataTable columns in
 * order, so the column order sets every parameter position. Fill and GetData point the adapter at
 * the SELECT before loading. Delete writes 361 positional values into the DELETE command and runs
 * it on the shared connection, opening and closing that connection only if it was closed.
 */
namespace WarfareDatasetLib.MoutDataSetTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.ToolboxItemAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public partial class EventTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on first access of Adapter, not in the constructor. The work of building two
        /// commands over every column is therefore deferred until Fill, GetData, Delete or a
        /// Connection assignment first needs it.
        /// </summary>
        private global::System.Data.Odbc.OdbcDataAdapter _adapter;
        
        /// <summary>
        /// Null until the Connection getter or setter runs. Each command built here is pointed at
        /// this one object, so all of them share its open or closed state and any transaction set
        /// up on it by the caller.
        /// </summary>
        private global::System.Data.Odbc.OdbcConnection _connection;
        
        /// <summary>
        /// Holds exactly one command, the SELECT at index 0, built on first access of
        /// CommandCollection. Fill and GetData both read that index.
        /// </summary>
        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;
        
        /// <summary>
        /// Read only by Fill. GetData always loads into a new table, so this flag has no effect
        /// there.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EventTableAdapter() {
            // Defaults to clearing, so a Fill replaces the passed table's rows rather than adding
            // to them. Set it to false before calling Fill to keep the rows already in the table.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.Odbc.OdbcDataAdapter Adapter {
            get {
                // The first read runs InitAdapter, which reads Connection in turn. Reading Adapter
                // can therefore also create the connection from settings as a side effect.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.Odbc.OdbcConnection Connection {
            get {
                // Creates the connection on first read but does not open it. Delete opens it
                // explicitly, and the adapter's Fill opens and closes it for the read paths.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Stored before Adapter is touched. If the access just below is the first one,
                // InitAdapter reads this new value through the getter and attaches it to the
                // commands it creates, and the lines below then reassign that same value.
                this._connection = value;
                // Reading Adapter here builds the adapter and its INSERT and DELETE commands if
                // they do not exist yet. Both are set by InitAdapter, so the null checks only
                // guard against those properties having been cleared.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                // CommandCollection is built on demand as well, so its SELECT is updated too. The
                // adapter's SelectCommand refers to element 0 after any Fill or GetData, so it
                // follows the new connection without a separate assignment.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.Odbc.OdbcCommand[] CommandCollection {
            get {
                // Built once. Later connection changes reach the existing command through the
                // Connection setter, not by rebuilding it.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                // Takes effect on the next Fill only. Rows already loaded are left as they are.
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Makes the Insert and Delete commands from the table's columns, in their order: Insert
        /// takes one value per column after nIdentifier (180), Delete takes Original_nIdentifier
        /// and then an is-null flag and the original value per column (361), the order in which
        /// Insert and Delete fill them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // The adapter receives only Insert and Delete commands here. SelectCommand is assigned
            // later by Fill and GetData, and no UpdateCommand is created in this method.
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            // A fresh, empty EventDataTable used only to read the column list and to identify the
            // identifier column. None of its rows are touched, and it is dropped when the method
            // ends.
            MoutDataSet.EventDataTable table = new MoutDataSet.EventDataTable();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Maps the provider's default result-table name "Table" to the dataset table "Event".
            // The adapter's Fill can then find the destination by name, while the loop below adds
            // the column mappings.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Event";
            this._adapter.TableMappings.Add(tableMapping);
            // The DELETE's first parameter is added before the loop, so it sits at index 0. That
            // position matches the "([nIdentifier] = ?)" that opens the WHERE text below.
            this._adapter.DeleteCommand = new global::System.Data.Odbc.OdbcCommand();
            // Reading Connection here may create the connection from settings. When this runs from
            // within the Connection setter, it returns the value that was just assigned.
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Size 0 is passed for a fixed-size Int. The last argument names nIdentifier as the
            // source column, which ties the parameter to that DataTable column. Delete overwrites
            // its Value directly on each call.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_nIdentifier", global::System.Data.Odbc.OdbcType.Int, 0, "nIdentifier"));
            // The INSERT gets no identifier parameter, because the loop below skips nIdentifier.
            // The generated INSERT never supplies a value for that column.
            this._adapter.InsertCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // names and values collect ", [col]" and ", ?" for each non-identifier column. where
            // starts with the identifier test and grows by one null-aware comparison per column.
            string names = "";
            string values = "";
            string where = "([nIdentifier] = ?)";
            // The order of Columns drives everything built here: the INSERT column list, its ?
            // markers and parameters, and the DELETE's WHERE pairs and parameters.
            // System.Data.Odbc binds ? markers by position, not by parameter name. Delete's fixed
            // indexes therefore hold only while this order matches its argument order.
            foreach (global::System.Data.DataColumn column in table.Columns) {
                string name = column.ColumnName;
                // Every column, the identifier included, gets a same-name mapping. Each result
                // column of the generated SELECT then lands in the DataTable column with the same
                // name.
                tableMapping.ColumnMappings.Add(name, name);
                // The identifier is skipped only after its mapping has been added. It is mapped
                // for reads but gets neither an INSERT slot nor a null-flag pair.
                if ((column == table.nIdentifierColumn)) {
                    continue;
                }
                // Int is the fallback. Any column type other than string, double or DateTime, int
                // included, is bound as OdbcType.Int with size 0.
                global::System.Data.Odbc.OdbcType type = global::System.Data.Odbc.OdbcType.Int;
                int size = 0;
                // Only string columns carry a size, which is the column's MaxLength. DataColumn
                // reports -1 when no limit is set, and that -1 is then passed as the size
                // unchanged.
                if ((column.DataType == typeof(string))) {
                    type = global::System.Data.Odbc.OdbcType.VarChar;
                    size = column.MaxLength;
                }
                else if ((column.DataType == typeof(double))) {
                    // Double columns are bound as OdbcType.Double, and the size stays 0 as for the
                    // other fixed-size types.
                    type = global::System.Data.Odbc.OdbcType.Double;
                }
                else if ((column.DataType == typeof(global::System.DateTime))) {
                    // DateTime columns keep size 0 as well. Their precision on the way in is
                    // whatever the ODBC driver applies to OdbcType.DateTime.
                    type = global::System.Data.Odbc.OdbcType.DateTime;
                }
                // Each pass prepends a ", " separator. For two columns a and b, names becomes ",
                // [a], [b]" and values becomes ", ?, ?", and Substring(2) trims the leading
                // separator when the statements are put together.
                names = (names + ", [" + name + "]");
                values = (values + ", ?");
                where = (where + " AND ((? = 1 AND [" + name + "] IS NULL) OR ([" + name + "] = ?))");
                // The column name serves as both the parameter name and the source column, with
                // the type and size chosen above. Its position in the collection matches its ? in
                // values, which is what the positional binding relies on.
                this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter(name, type, size, name));
                // The null flag is always Int, whatever the column type, and names the same source
                // column as the value. It is added before the value because its ? comes before the
                // value's ? in the WHERE fragment built just above.
                this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter(("IsNull_" + name), global::System.Data.Odbc.OdbcType.Int, 0, name));
                // Uses the same type and size as this column's INSERT parameter, so a value
                // compared in the DELETE is bound exactly as it would be when inserted.
                this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter(("Original_" + name), type, size, name));
            }
            // Substring(2) drops the leading ", ". At least one column besides nIdentifier is
            // required. With none, names stays empty and Substring(2) throws
            // ArgumentOutOfRangeException.
            this._adapter.InsertCommand.CommandText = ("INSERT INTO [Event] (" + names.Substring(2) + ") VALUES (" + values.Substring(2) + ")");
            // Traced for one column c: with flag 1 and value DBNull, "(1 = 1 AND [c] IS NULL)" is
            // true only when c is null, and "[c] = NULL" is never true, so only a null c matches.
            // With flag 0, the first part is false, so c must equal the value.
            this._adapter.DeleteCommand.CommandText = ("DELETE FROM [Event] WHERE (" + where + ")");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // The connection is created here but not opened. Delete opens it itself, and the
            // adapter opens it during Fill.
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            // The setting is read only when the connection is created. A later change to the
            // setting does not reach a connection that already exists, but assigning Connection
            // replaces it.
            this._connection.ConnectionString = global::WarfareDatasetLib.Properties.Settings.Default.MoutConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            string names = "";
            // Builds its own throwaway EventDataTable, separate from the one in InitAdapter. The
            // SELECT list follows the same column order, identifier included, that the table
            // mapping uses.
            foreach (global::System.Data.DataColumn column in new MoutDataSet.EventDataTable().Columns) {
                names = (names + ", [" + column.ColumnName + "]");
            }
            // An array of exactly one command. Index 0 is the only query, and both Fill and
            // GetData use it.
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[1];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            // Reading Connection may create it here. After that, the Connection setter keeps this
            // command pointed at the current connection.
            this._commandCollection[0].Connection = this.Connection;
            // Lists the columns by name instead of using *, so the result columns line up with the
            // DataTable's names. With no columns, Substring(2) throws just as it does in
            // InitAdapter.
            this._commandCollection[0].CommandText = ("SELECT " + names.Substring(2) + " FROM [Event]");
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(MoutDataSet.EventDataTable dataTable) {
            // SelectCommand is assigned on every call because InitAdapter never sets it. Fill and
            // GetData assign the same command object, so the order in which they are called does
            // not matter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Clear empties only the passed table, before any database access. A null dataTable
            // throws here when the flag is true, and inside the adapter's Fill otherwise.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter's Fill opens a closed connection for the read and closes it afterwards,
            // and leaves an already open connection open. The count is the number of rows added or
            // refreshed, and it is 0 when the Event table is empty.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual MoutDataSet.EventDataTable GetData() {
            // Sets the same single SELECT as Fill does, so GetData always returns every row of the
            // Event table.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is created on each call, so ClearBeforeFill plays no part here. The
            // caller owns the returned table and can keep it independently of this adapter.
            MoutDataSet.EventDataTable dataTable = new MoutDataSet.EventDataTable();
            // The row count returned by Fill is discarded here. The count of the returned table's
            // Rows gives the same number if it is needed.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Deletes rows of the event table that match every original column value, not just the
        /// identifier. The parameters fill the adapter's DeleteCommand strictly by position. The
        /// identifier is parameter 0. Each later field takes a pair: an is-null flag at an odd
        /// index and the value at the following even index. Field k after the identifier (counting
        /// from 1) uses indexes 2k-1 and 2k. For example, Original_strTimeline, with k = 1, uses 1
        /// and 2, and Original_TransmissionGear, with k = 180, uses 359 and 360, so the command
        /// must hold 361 parameters in this exact order. Adding, removing or reordering a column in
        /// the command without changing this method shifts every pair after it. Values would then
        /// be compared against the wrong columns, and a delete could quietly match nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_nIdentifier, string Original_strTimeline, System.Nullable<System.DateTime> Original_DateTime, System.Nullable<double> Original_dTime, string Original_strName, string Original_strNote, System.Nullable<int> Original_nColor, System.Nullable<int> Original_nClassHandle, string Original_strFiringObjectId, string Original_strFiringObjectType, System.Nullable<int> Original_nQuantityFired, string Original_strMunitionType, string Original_strDetonationResult, System.Nullable<int> Original_MessageTypeID, System.Nullable<int> Original_ButtonID, System.Nullable<int> Original_SourceID, System.Nullable<int> Original_State, System.Nullable<int> Original_Value, string Original_EntityID, string Original_FrameDelayActive, string Original_ArtifactActive, System.Nullable<int> Original_FrameDelay, System.Nullable<int> Original_PercentofArtifacting, System.Nullable<int> Original_NetworkLatency, System.Nullable<int> Original_Kind, System.Nullable<int> Original_Type, System.Nullable<int> Original_AmmoType, System.Nullable<int> Original_RoundQuantity, System.Nullable<int> Original_AcknowledgedFieldOne, System.Nullable<int> Original_AcknowledgedFieldTwo, System.Nullable<int> Original_ProblemCode, System.Nullable<int> Original_ProblemState, System.Nullable<double> Original_Distance, System.Nullable<double> Original_BatteryVoltage, System.Nullable<double> Original_FuelLevel, string Original_Location, string Original_Orientation, string Original_Velocity, string Original_Acceleration, string Original_AngularVelocity, System.Nullable<double> Original_TurnRate, System.Nullable<double> Original_OwnHeading, System.Nullable<double> Original_EngineSpeed, System.Nullable<double> Original_VehicleSpeed, System.Nullable<double> Original_Azimuth, System.Nullable<double> Original_AzimuthRate, System.Nullable<double> Original_Elevation, System.Nullable<double> Original_ElevationRate, System.Nullable<double> Original_Roll, System.Nullable<double> Original_Horizontal, System.Nullable<double> Original_Vertical, System.Nullable<int> Original_Control, System.Nullable<double> Original_FOVHorizontalAngle, System.Nullable<double> Original_FOVVerticalAngle, System.Nullable<int> Original_PowerMode, System.Nullable<int> Original_SensorMode, System.Nullable<int> Original_Brightness, System.Nullable<int> Original_Contrast, System.Nullable<int> Original_Focus, System.Nullable<int> Original_IRMode, System.Nullable<int> Original_Reticle, System.Nullable<int> Original_SymbolBrightness, System.Nullable<int> Original_ReticleBrightness, System.Nullable<int> Original_Zoom, System.Nullable<int> Original_FrameIntegration, System.Nullable<double> Original_OilPressure, System.Nullable<double> Original_CoolantTemperature, System.Nullable<int> Original_LoaderStatus, System.Nullable<int> Original_RemainingRounds, System.Nullable<int> Original_Weapon, System.Nullable<int> Original_PacketType, System.Nullable<int> Original_PacketSize, System.Nullable<int> Original_SequenceNumber, System.Nullable<int> Original_SequencePad, string Original_Sender, System.Nullable<int> Original_SenderPad, System.Nullable<int> Original_Priority, System.Nullable<int> Original_TargetQuantity, string Original_Target, System.Nullable<int> Original_TargetPad, System.Nullable<int> Original_TargetIDField, System.Nullable<int> Original_TargetType, System.Nullable<int> Original_SubTargetType, System.Nullable<int> Original_SPCTargetType, string Original_ActionType, string Original_ActionPad, System.Nullable<int> Original_ScreenNumber, string Original_Text, System.Nullable<int> Original_ControlMode, System.Nullable<int> Original_SequenceMode, System.Nullable<int> Original_ScreenPosition, System.Nullable<int> Original_SiteID, System.Nullable<int> Original_HostID, System.Nullable<int> Original_NumberofPoints, string Original_Positions, string Original_Robot, string Original_Contact, System.Nullable<int> Original_ContactStatus, System.Nullable<int> Original_DistanceToContact, System.Nullable<int> Original_CertaintyLevel, string Original_IdentifiedContacts, System.Nullable<int> Original_HoldReturnFire, System.Nullable<int> Original_EngageLevel, string Original_BehaviorName, System.Nullable<int> Original_BehaviorID, string Original_ValidBehaviors, System.Nullable<int> Original_NumberOfBehaviors, string Original_DefaultBehaviors, string Original_DefaultBehaviorValues, System.Nullable<int> Original_NumberOfDefaultBehaviors, string Original_Requestor, System.Nullable<int> Original_BehaviorTaskID, System.Nullable<int> Original_Expansion, string Original_Operator, System.Nullable<int> Original_Response, System.Nullable<int> Original_Reason, System.Nullable<int> Original_ID, System.Nullable<int> Original_DestinationID, string Original_SensorID, System.Nullable<double> Original_ZoomLevel, System.Nullable<int> Original_ArticulationRotation, System.Nullable<int> Original_LaseEvent, string Original_Origin, string Original_Direction, System.Nullable<int> Original_Sight, System.Nullable<int> Original_Hit, string Original_EntityForce, string Original_EntityLocation, string Original_EntityOrigin, string Original_LaseOriginator, System.Nullable<int> Original_TerrainType, string Original_TerrainFile, System.Nullable<int> Original_Zone, string Original_ZoneLetter, System.Nullable<int> Original_Easting, System.Nullable<int> Original_Northing, System.Nullable<int> Original_TBDWidth, System.Nullable<int> Original_TBDLong, System.Nullable<int> Original_Datum, string Original_DatumID, System.Nullable<double> Original_DetonationRange, string Original_MunitionName, string Original_MunitionType, string Original_Damage, System.Nullable<double> Original_Range, string Original_BCISData, string Original_BurstType, string Original_Result, string Original_NumberOfParts, string Original_MunitionID, string Original_ArticulationPartType, string Original_AttackerID, System.Nullable<int> Original_EventID, System.Nullable<int> Original_EntityType, System.Nullable<int> Original_EntityGuise, System.Nullable<int> Original_EntityAppearance, string Original_EntityOrientation, string Original_EntityVelocity, string Original_Reckoning, string Original_NumberOfArticulations, string Original_ArticulationParameterTypes, string Original_NumberOfArticulationParameters, string Original_ArticulationParameters, string Original_EntityBumperID, string Original_DetonationLocation, System.Nullable<int> Original_SightID, System.Nullable<int> Original_TrackingOnOff, System.Nullable<int> Original_WeaponType, System.Nullable<int> Original_Trigger, System.Nullable<int> Original_PauseResume, string Original_FiringObjectMarking, string Original_FiringObjectForce, string Original_TargetObjectType, string Original_TargetObjectMarking, string Original_TargetObjectForce, string Original_TargetObjectId, string Original_Enumeration, System.Nullable<double> Original_SteeringPosition, System.Nullable<double> Original_AcceleratorPosition, System.Nullable<double> Original_BrakePosition, System.Nullable<int> Original_TransmissionGear) {
            // The identifier is a non-nullable int, so it never gets an is-null flag and always
            // takes exactly one parameter slot.
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_nIdentifier));
            // For reference-type fields, null stands for a missing original value. The flag is set
            // to 1 and the value to DBNull, so the command can tell a missing value apart from an
            // actual one. An empty string is not null and takes the else branch, where it is
            // compared as a value.
            if ((Original_strTimeline == null)) {
                // Flag 1 means the original value was absent. The flag and its value must always
                // be set together, in both branches. Leaving either one unset would reuse whatever
                // the previous call left in that parameter.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                // Flag 0 means the original value is present and is compared against the column
                // using the value parameter that follows.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_strTimeline));
            }
            // For Nullable fields the test is inverted compared with the string fields: HasValue
            // leads to flag 0, and no value leads to flag 1 with DBNull. Either form gives the
            // same flag and value pairing.
            if ((Original_DateTime.HasValue == true)) {
                // DateTime is field 2 and uses slots 3 and 4. InitAdapter built its value
                // parameter as OdbcType.DateTime, and the flag is an Int like every other flag.
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                // The DateTime is passed unchanged. A mismatch in precision between this value and
                // the stored column makes the row fail to match.
                this.Adapter.DeleteCommand.Parameters[4].Value = ((System.DateTime)(Original_DateTime.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // dTime is field 3 and uses slots 5 and 6. It is a separate column from DateTime at
            // slots 3 and 4, and each is compared on its own.
            if ((Original_dTime.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                // The value is stored boxed as a
                // double, so the comparison in the database is exact. A value that has gone
                // through rounding or a float conversion may then fail to match, and the delete
                // returns 0.
                this.Adapter.DeleteCommand.Parameters[6].Value = ((double)(Original_dTime.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // strName is field 4 and uses slots 7 and 8. Passing null does not mean "ignore this
            // column": it sets the flag to 1, so the row must hold NULL in strName to be deleted.
            if ((Original_strName == null)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_strName));
            }
            // strNote uses slots 9 and 10. Null and an empty string select different rows: null
            // matches only a stored NULL, while "" matches only a stored empty text.
            if ((Original_strNote == null)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((string)(Original_strNote));
            }
            // nColor uses slots 11 and 12 and is bound as Int. Passing 0 is not the same as
            // passing no value: 0 gives flag 0 and value 0 and matches only rows holding 0, while
            // no value matches only NULL.
            if ((Original_nColor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((int)(Original_nColor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // nClassHandle is field 7 and uses slots 13 and 14. It follows the same HasValue
            // pattern as nColor, with the value cast back to int before boxing.
            if ((Original_nClassHandle.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((int)(Original_nClassHandle.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // strFiringObjectId uses slots 15 and 16. Its text must equal the stored text under
            // the database's own comparison rules for that column.
            if ((Original_strFiringObjectId == null)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((string)(Original_strFiringObjectId));
            }
            if ((Original_strFiringObjectType == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_strFiringObjectType));
            }
            // nQuantityFired is field 10 and uses slots 19 and 20. Its slots sit between two
            // string fields, so the bound type changes from pair to pair and must match what
            // InitAdapter chose for each column.
            if ((Original_nQuantityFired.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((int)(Original_nQuantityFired.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // strMunitionType uses slots 21 and 22. This column is distinct from MunitionType at
            // slots 283 and 284, and each argument is compared only against its own column.
            if ((Original_strMunitionType == null)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((string)(Original_strMunitionType));
            }
            if ((Original_strDetonationResult == null)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((string)(Original_strDetonationResult));
            }
            // MessageTypeID is field 13 and uses slots 25 and 26 (13 × 2 − 1 = 25). From here on,
            // the argument names no longer carry a type prefix, so the declared parameter type is
            // the only guide.
            if ((Original_MessageTypeID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((int)(Original_MessageTypeID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Original_ButtonID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((int)(Original_ButtonID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_SourceID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((int)(Original_SourceID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Original_State.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((int)(Original_State.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // The argument Original_Value stands for a column named Value and uses slots 33 and
            // 34. Here Original_Value.Value reads the Nullable's content.
            if ((Original_Value.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((int)(Original_Value.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // EntityID is a string and uses slots 35 and 36. It is separate from EntityBumperID at
            // slots 325 and 326.
            if ((Original_EntityID == null)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((string)(Original_EntityID));
            }
            // FrameDelayActive is passed as a string, so it is matched as text and must equal the
            // stored characters exactly. It uses slots 37 and 38.
            if ((Original_FrameDelayActive == null)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((string)(Original_FrameDelayActive));
            }
            if ((Original_ArtifactActive == null)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((string)(Original_ArtifactActive));
            }
            // FrameDelay is an int and uses slots 41 and 42. It is a different column from the
            // string FrameDelayActive at slots 37 and 38.
            if ((Original_FrameDelay.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((int)(Original_FrameDelay.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_PercentofArtifacting.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((int)(Original_PercentofArtifacting.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_NetworkLatency.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((int)(Original_NetworkLatency.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // Kind is field 24 and uses slots 47 and 48. Type follows directly at slots 49 and 50,
            // so swapping these two arguments swaps their comparisons without raising any error.
            if ((Original_Kind.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((int)(Original_Kind.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // Type uses slots 49 and 50. It is the last of the adjacent Kind and Type pair.
            if ((Original_Type.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((int)(Original_Type.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_AmmoType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((int)(Original_AmmoType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_RoundQuantity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((int)(Original_RoundQuantity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_AcknowledgedFieldOne.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((int)(Original_AcknowledgedFieldOne.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_AcknowledgedFieldTwo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((int)(Original_AcknowledgedFieldTwo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_ProblemCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((int)(Original_ProblemCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_ProblemState.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((int)(Original_ProblemState.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // Distance is field 32 and the first double after a run of ints. It uses slots 63 and
            // 64 and is bound as Double.
            if ((Original_Distance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((double)(Original_Distance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_BatteryVoltage.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((double)(Original_BatteryVoltage.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_FuelLevel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((double)(Original_FuelLevel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // Location is field 35 and uses slots 69 and 70. It is a single string compared as a
            // whole, so any change in its stored text, even spacing, makes the row fail to match.
            if ((Original_Location == null)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((string)(Original_Location));
            }
            if ((Original_Orientation == null)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((string)(Original_Orientation));
            }
            if ((Original_Velocity == null)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((string)(Original_Velocity));
            }
            if ((Original_Acceleration == null)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((string)(Original_Acceleration));
            }
            if ((Original_AngularVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((string)(Original_AngularVelocity));
            }
            // TurnRate uses slots 79 and 80. It starts a run of doubles that continues up to
            // Vertical.
            if ((Original_TurnRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((double)(Original_TurnRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_OwnHeading.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((double)(Original_OwnHeading.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_EngineSpeed.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((double)(Original_EngineSpeed.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_VehicleSpeed.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((double)(Original_VehicleSpeed.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // Azimuth is field 44 and uses slots 87 and 88. Like the other doubles, it must match
            // the stored value bit for bit.
            if ((Original_Azimuth.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((double)(Original_Azimuth.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_AzimuthRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((double)(Original_AzimuthRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_Elevation.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((double)(Original_Elevation.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_ElevationRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((double)(Original_ElevationRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Roll.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((double)(Original_Roll.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_Horizontal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((double)(Original_Horizontal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // Vertical is field 50 and the first field whose value slot reaches three digits: 2 ×
            // 50 = 100, with its flag at 99.
            if ((Original_Vertical.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((double)(Original_Vertical.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // Control is an int and uses slots 101 and 102. It is a different column from
            // ControlMode at slots 175 and 176.
            if ((Original_Control.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((int)(Original_Control.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // FOVHorizontalAngle uses slots 103 and 104, and FOVVerticalAngle follows at 105 and
            // 106. Both are bound as Double.
            if ((Original_FOVHorizontalAngle.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((double)(Original_FOVHorizontalAngle.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_FOVVerticalAngle.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((double)(Original_FOVVerticalAngle.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            // PowerMode is field 54 and uses slots 107 and 108. It starts a run of int fields that
            // continues through FrameIntegration at slot 128.
            if ((Original_PowerMode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((int)(Original_PowerMode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_SensorMode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((int)(Original_SensorMode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_Brightness.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((int)(Original_Brightness.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_Contrast.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((int)(Original_Contrast.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_Focus.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((int)(Original_Focus.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_IRMode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((int)(Original_IRMode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_Reticle.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((int)(Original_Reticle.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_SymbolBrightness.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((int)(Original_SymbolBrightness.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_ReticleBrightness.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((int)(Original_ReticleBrightness.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // Zoom is an int and uses slots 125 and 126. It is separate from ZoomLevel, a double
            // at slots 237 and 238.
            if ((Original_Zoom.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((int)(Original_Zoom.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_FrameIntegration.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[128].Value = ((int)(Original_FrameIntegration.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            // OilPressure is field 65 and uses slots 129 and 130. It and CoolantTemperature are
            // the only doubles between the run of ints before them and LoaderStatus after them.
            if ((Original_OilPressure.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[130].Value = ((double)(Original_OilPressure.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_CoolantTemperature.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[132].Value = ((double)(Original_CoolantTemperature.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_LoaderStatus.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[134].Value = ((int)(Original_LoaderStatus.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_RemainingRounds.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[136].Value = ((int)(Original_RemainingRounds.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_Weapon.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[138].Value = ((int)(Original_Weapon.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            // PacketType is field 70 and uses slots 139 and 140. PacketSize, SequenceNumber and
            // SequencePad follow it in consecutive pairs.
            if ((Original_PacketType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[140].Value = ((int)(Original_PacketType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_PacketSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[142].Value = ((int)(Original_PacketSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            // SequenceNumber uses slots 143 and 144. It is separate from SequenceMode at slots 177
            // and 178.
            if ((Original_SequenceNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[144].Value = ((int)(Original_SequenceNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_SequencePad.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[146].Value = ((int)(Original_SequencePad.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            // Sender is a string placed between two ints and uses slots 147 and 148. It takes the
            // null-reference branch, while its neighbours take the HasValue branch.
            if ((Original_Sender == null)) {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[148].Value = ((string)(Original_Sender));
            }
            if ((Original_SenderPad.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[150].Value = ((int)(Original_SenderPad.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_Priority.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[152].Value = ((int)(Original_Priority.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_TargetQuantity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[154].Value = ((int)(Original_TargetQuantity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            // Target is a string at slots 155 and 156. TargetQuantity at 153 and 154 and TargetPad
            // at 157 and 158, on either side of it, are ints.
            if ((Original_Target == null)) {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[156].Value = ((string)(Original_Target));
            }
            if ((Original_TargetPad.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[158].Value = ((int)(Original_TargetPad.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            // TargetIDField is field 80 and uses slots 159 and 160. TargetType, SubTargetType and
            // SPCTargetType follow it as ints at slots 161 to 166.
            if ((Original_TargetIDField.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[160].Value = ((int)(Original_TargetIDField.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_TargetType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[162].Value = ((int)(Original_TargetType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_SubTargetType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[164].Value = ((int)(Original_SubTargetType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_SPCTargetType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[166].Value = ((int)(Original_SPCTargetType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            // ActionType uses slots 167 and 168, and ActionPad follows at 169 and 170. Both are
            // strings.
            if ((Original_ActionType == null)) {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[168].Value = ((string)(Original_ActionType));
            }
            if ((Original_ActionPad == null)) {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[170].Value = ((string)(Original_ActionPad));
            }
            if ((Original_ScreenNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[172].Value = ((int)(Original_ScreenNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            // Text is field 87 and uses slots 173 and 174. Long text is bound as VarChar with the
            // column's MaxLength as its size.
            if ((Original_Text == null)) {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[174].Value = ((string)(Original_Text));
            }
            if ((Original_ControlMode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[176].Value = ((int)(Original_ControlMode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_SequenceMode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[178].Value = ((int)(Original_SequenceMode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            // ScreenPosition is field 90, the midpoint of the 180 fields, and uses slots 179 and
            // 180.
            if ((Original_ScreenPosition.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[180].Value = ((int)(Original_ScreenPosition.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            // SiteID uses slots 181 and 182, and HostID follows at 183 and 184. Each is compared
            // separately.
            if ((Original_SiteID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[182].Value = ((int)(Original_SiteID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_HostID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[184].Value = ((int)(Original_HostID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_NumberofPoints.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[186].Value = ((int)(Original_NumberofPoints.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            // Positions is field 94 and uses slots 187 and 188. Its whole text is matched as one
            // value, not as separate points.
            if ((Original_Positions == null)) {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[188].Value = ((string)(Original_Positions));
            }
            if ((Original_Robot == null)) {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[190].Value = ((string)(Original_Robot));
            }
            // Contact uses slots 191 and 192. ContactStatus, DistanceToContact and CertaintyLevel
            // follow as ints at slots 193 to 198.
            if ((Original_Contact == null)) {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[192].Value = ((string)(Original_Contact));
            }
            if ((Original_ContactStatus.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[194].Value = ((int)(Original_ContactStatus.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_DistanceToContact.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[196].Value = ((int)(Original_DistanceToContact.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_CertaintyLevel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[198].Value = ((int)(Original_CertaintyLevel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            // IdentifiedContacts is field 100. Its value slot is 200.
            if ((Original_IdentifiedContacts == null)) {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[200].Value = ((string)(Original_IdentifiedContacts));
            }
            if ((Original_HoldReturnFire.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[202].Value = ((int)(Original_HoldReturnFire.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_EngageLevel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[204].Value = ((int)(Original_EngageLevel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            // BehaviorName uses slots 205 and 206. It is followed by alternating int and string
            // behavior fields up to slot 218.
            if ((Original_BehaviorName == null)) {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[206].Value = ((string)(Original_BehaviorName));
            }
            if ((Original_BehaviorID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[208].Value = ((int)(Original_BehaviorID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_ValidBehaviors == null)) {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[210].Value = ((string)(Original_ValidBehaviors));
            }
            if ((Original_NumberOfBehaviors.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[212].Value = ((int)(Original_NumberOfBehaviors.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_DefaultBehaviors == null)) {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[214].Value = ((string)(Original_DefaultBehaviors));
            }
            if ((Original_DefaultBehaviorValues == null)) {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[216].Value = ((string)(Original_DefaultBehaviorValues));
            }
            if ((Original_NumberOfDefaultBehaviors.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[218].Value = ((int)(Original_NumberOfDefaultBehaviors.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            // Requestor is field 110 and uses slots 219 and 220.
            if ((Original_Requestor == null)) {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[220].Value = ((string)(Original_Requestor));
            }
            if ((Original_BehaviorTaskID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[222].Value = ((int)(Original_BehaviorTaskID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            if ((Original_Expansion.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[224].Value = ((int)(Original_Expansion.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            // Operator uses slots 225 and 226. Response and Reason follow as ints at slots 227 to
            // 230.
            if ((Original_Operator == null)) {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[226].Value = ((string)(Original_Operator));
            }
            if ((Original_Response.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[228].Value = ((int)(Original_Response.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            if ((Original_Reason.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[230].Value = ((int)(Original_Reason.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            // Original_ID is field 116 and uses slots 231 and 232. It compares a column named ID
            // and is unrelated to Original_nIdentifier, which always uses slot 0.
            if ((Original_ID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[232].Value = ((int)(Original_ID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            if ((Original_DestinationID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[234].Value = ((int)(Original_DestinationID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            if ((Original_SensorID == null)) {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[236].Value = ((string)(Original_SensorID));
            }
            // ZoomLevel is a double and uses slots 237 and 238. It is a different column from the
            // int Zoom at slots 125 and 126.
            if ((Original_ZoomLevel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[238].Value = ((double)(Original_ZoomLevel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            if ((Original_ArticulationRotation.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[240].Value = ((int)(Original_ArticulationRotation.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            if ((Original_LaseEvent.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[242].Value = ((int)(Original_LaseEvent.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            // Origin uses slots 243 and 244, and Direction follows at 245 and 246. Both are
            // strings.
            if ((Original_Origin == null)) {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[244].Value = ((string)(Original_Origin));
            }
            if ((Original_Direction == null)) {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[246].Value = ((string)(Original_Direction));
            }
            if ((Original_Sight.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[248].Value = ((int)(Original_Sight.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            if ((Original_Hit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[250].Value = ((int)(Original_Hit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            // EntityForce is field 126 and uses slots 251 and 252. It starts four consecutive
            // string fields, ending with LaseOriginator at 258.
            if ((Original_EntityForce == null)) {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[252].Value = ((string)(Original_EntityForce));
            }
            if ((Original_EntityLocation == null)) {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[254].Value = ((string)(Original_EntityLocation));
            }
            if ((Original_EntityOrigin == null)) {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[256].Value = ((string)(Original_EntityOrigin));
            }
            if ((Original_LaseOriginator == null)) {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[258].Value = ((string)(Original_LaseOriginator));
            }
            // TerrainType is an int and uses slots 259 and 260. It is followed by TerrainFile, a
            // string at slots 261 and 262.
            if ((Original_TerrainType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[260].Value = ((int)(Original_TerrainType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            if ((Original_TerrainFile == null)) {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[262].Value = ((string)(Original_TerrainFile));
            }
            if ((Original_Zone.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[264].Value = ((int)(Original_Zone.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            // ZoneLetter is a string at slots 265 and 266, between the ints Zone and Easting.
            if ((Original_ZoneLetter == null)) {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[266].Value = ((string)(Original_ZoneLetter));
            }
            // Easting uses slots 267 and 268, and Northing follows at 269 and 270. Both are ints.
            if ((Original_Easting.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[268].Value = ((int)(Original_Easting.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            if ((Original_Northing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[270].Value = ((int)(Original_Northing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            if ((Original_TBDWidth.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[272].Value = ((int)(Original_TBDWidth.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            if ((Original_TBDLong.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[274].Value = ((int)(Original_TBDLong.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            // Datum is an int and uses slots 275 and 276. DatumID, the string column after it,
            // uses slots 277 and 278.
            if ((Original_Datum.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[276].Value = ((int)(Original_Datum.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            if ((Original_DatumID == null)) {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[278].Value = ((string)(Original_DatumID));
            }
            // DetonationRange is field 140 and uses slots 279 and 280. It is bound as Double.
            if ((Original_DetonationRange.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[280].Value = ((double)(Original_DetonationRange.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            if ((Original_MunitionName == null)) {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[282].Value = ((string)(Original_MunitionName));
            }
            // MunitionType uses slots 283 and 284. It is a separate column from strMunitionType at
            // slots 21 and 22.
            if ((Original_MunitionType == null)) {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[284].Value = ((string)(Original_MunitionType));
            }
            if ((Original_Damage == null)) {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[286].Value = ((string)(Original_Damage));
            }
            // Range is field 144 and uses slots 287 and 288. It is a double, separate from
            // DetonationRange at 279 and 280.
            if ((Original_Range.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[288].Value = ((double)(Original_Range.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            if ((Original_BCISData == null)) {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[290].Value = ((string)(Original_BCISData));
            }
            if ((Original_BurstType == null)) {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[292].Value = ((string)(Original_BurstType));
            }
            if ((Original_Result == null)) {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[294].Value = ((string)(Original_Result));
            }
            // NumberOfParts is declared as a string, so it is matched as text: the stored
            // characters must equal the argument exactly, with no numeric conversion. It uses
            // slots 295 and 296.
            if ((Original_NumberOfParts == null)) {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[296].Value = ((string)(Original_NumberOfParts));
            }
            if ((Original_MunitionID == null)) {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[298].Value = ((string)(Original_MunitionID));
            }
            if ((Original_ArticulationPartType == null)) {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[300].Value = ((string)(Original_ArticulationPartType));
            }
            if ((Original_AttackerID == null)) {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[302].Value = ((string)(Original_AttackerID));
            }
            // EventID is field 152 and uses slots 303 and 304. It is an ordinary nullable column
            // and separate from the identifier at slot 0.
            if ((Original_EventID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[304].Value = ((int)(Original_EventID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            if ((Original_EntityType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[306].Value = ((int)(Original_EntityType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            if ((Original_EntityGuise.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[308].Value = ((int)(Original_EntityGuise.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            // EntityAppearance is an int at slots 309 and 310. Six string fields follow it, from
            // EntityOrientation to ArticulationParameters.
            if ((Original_EntityAppearance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[310].Value = ((int)(Original_EntityAppearance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            if ((Original_EntityOrientation == null)) {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[312].Value = ((string)(Original_EntityOrientation));
            }
            if ((Original_EntityVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[314].Value = ((string)(Original_EntityVelocity));
            }
            if ((Original_Reckoning == null)) {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[316].Value = ((string)(Original_Reckoning));
            }
            // NumberOfArticulations is also passed as a string and matched as text. It uses slots
            // 317 and 318.
            if ((Original_NumberOfArticulations == null)) {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[318].Value = ((string)(Original_NumberOfArticulations));
            }
            if ((Original_ArticulationParameterTypes == null)) {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[320].Value = ((string)(Original_ArticulationParameterTypes));
            }
            if ((Original_NumberOfArticulationParameters == null)) {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[322].Value = ((string)(Original_NumberOfArticulationParameters));
            }
            if ((Original_ArticulationParameters == null)) {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[324].Value = ((string)(Original_ArticulationParameters));
            }
            // EntityBumperID is field 163 and uses slots 325 and 326. It is separate from EntityID
            // at 35 and 36.
            if ((Original_EntityBumperID == null)) {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[326].Value = ((string)(Original_EntityBumperID));
            }
            if ((Original_DetonationLocation == null)) {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[328].Value = ((string)(Original_DetonationLocation));
            }
            if ((Original_SightID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[330].Value = ((int)(Original_SightID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            if ((Original_TrackingOnOff.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[332].Value = ((int)(Original_TrackingOnOff.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            if ((Original_WeaponType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[334].Value = ((int)(Original_WeaponType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            // Trigger uses slots 335 and 336. It is followed by PauseResume at 337 and 338, the
            // last int before a run of seven strings.
            if ((Original_Trigger.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[336].Value = ((int)(Original_Trigger.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            if ((Original_PauseResume.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[337].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[338].Value = ((int)(Original_PauseResume.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[337].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[338].Value = global::System.DBNull.Value;
            }
            // FiringObjectMarking is field 170 and uses slots 339 and 340. It is separate from
            // strFiringObjectId and strFiringObjectType near the start.
            if ((Original_FiringObjectMarking == null)) {
                this.Adapter.DeleteCommand.Parameters[339].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[340].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[339].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[340].Value = ((string)(Original_FiringObjectMarking));
            }
            if ((Original_FiringObjectForce == null)) {
                this.Adapter.DeleteCommand.Parameters[341].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[342].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[341].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[342].Value = ((string)(Original_FiringObjectForce));
            }
            if ((Original_TargetObjectType == null)) {
                this.Adapter.DeleteCommand.Parameters[343].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[344].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[343].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[344].Value = ((string)(Original_TargetObjectType));
            }
            if ((Original_TargetObjectMarking == null)) {
                this.Adapter.DeleteCommand.Parameters[345].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[346].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[345].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[346].Value = ((string)(Original_TargetObjectMarking));
            }
            if ((Original_TargetObjectForce == null)) {
                this.Adapter.DeleteCommand.Parameters[347].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[348].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[347].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[348].Value = ((string)(Original_TargetObjectForce));
            }
            // TargetObjectId is field 175 and uses slots 349 and 350. It is compared only against
            // its own column, not against strFiringObjectId.
            if ((Original_TargetObjectId == null)) {
                this.Adapter.DeleteCommand.Parameters[349].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[350].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[349].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[350].Value = ((string)(Original_TargetObjectId));
            }
            if ((Original_Enumeration == null)) {
                this.Adapter.DeleteCommand.Parameters[351].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[352].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[351].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[352].Value = ((string)(Original_Enumeration));
            }
            // SteeringPosition is field 177 and uses slots 353 and 354. The accelerator and brake
            // positions follow as doubles at slots 355 to 358.
            if ((Original_SteeringPosition.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[353].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[354].Value = ((double)(Original_SteeringPosition.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[353].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[354].Value = global::System.DBNull.Value;
            }
            if ((Original_AcceleratorPosition.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[355].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[356].Value = ((double)(Original_AcceleratorPosition.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[355].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[356].Value = global::System.DBNull.Value;
            }
            if ((Original_BrakePosition.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[357].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[358].Value = ((double)(Original_BrakePosition.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[357].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[358].Value = global::System.DBNull.Value;
            }
            // TransmissionGear is the last pair, at slots 359 and 360. Once it is written, every
            // one of the 361 parameters holds a value from this call, and the command can run.
            if ((Original_TransmissionGear.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[359].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[360].Value = ((int)(Original_TransmissionGear.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[359].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[360].Value = global::System.DBNull.Value;
            }
            // Record the connection state before opening it, so the finally block can put it back
            // the way the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // State is a flags value, so test the Open bit rather than comparing for equality. If
            // the connection is already open, Open is not called again.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opened with the connection's current ConnectionString, which is the stored
                // setting unless Connection was replaced. This happens outside the try block, so a
                // failure to open leaves nothing to close.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // This is assigned only inside the try block. If execution throws, the method exits
            // through the finally block without returning.
            int returnValue;
            // Only ExecuteNonQuery is guarded. All parameter values are already written, so an
            // exception here leaves them as they are until the next call overwrites them.
            try {
                // This is the number of rows the delete command removed. It is 0 when no stored
                // row equals every original value passed in, for example when the row was changed
                // or removed after it was read. The caller has to check for 0 itself, because no
                // exception is raised here.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Close only a connection this call opened. If the caller opened it beforehand, it
                // stays open for the caller's further work or transaction. This runs even when
                // ExecuteNonQuery throws, and the exception still reaches the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Only an exactly Closed prior state leads to Close here. A connection that
                    // was open before the call, or that was in any other state, is left as it is.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // Returns the affected-row count, usually 1 or 0. It can be more than 1 if several
            // stored rows hold identical values in every compared column.
            return returnValue;
        }
    }
}
