/*
 * Holds one action of an agent: its own id, the ids of that agent's previous and next actions, a
 * time, the position, orientation and motion values kept in an ActionDataWrapper, and identifiers
 * for the action type, owner, agent, teams and roles. All three constructors pass their values to
 * SetActionDataRow, which builds a new wrapper from the numbers and stores the identifier objects
 * as given. Interpolate copies a row and then overwrites that copy through the same method, with
 * an extrapolated position and the requested time. ToString(separator) turns a row into one
 * delimited line of text.
 */
using System.Linq;
using System.Text;

namespace TeamworkDataSetLib
{
    /// <summary>
    /// A single action record; ids, time and identifiers are read-only after construction, while X
    /// and Y can be set through the data wrapper.
    /// </summary>
    public class ActionDataSetRow
    {
        /// <summary>
        /// Signature for a callback that returns the row for a given row number.
        /// </summary>
        public delegate ActionDataSetRow GetActionDataSetRow(int row);

        /// <summary>
        /// Id of this action; rows built with the constructor that takes no ids report 0 here and
        /// in both link properties.
        /// </summary>
        public int ActionId
        {
            get
            {
                return this.m_ActionId;
            }
        }
        /// <summary>
        /// Ids of the same agent's following and preceding actions, stored as passed in; nothing
        /// here checks that they name existing rows.
        /// </summary>
        public int ActionIdNext
        {
            get
            {
                return this.m_ActionIdNext;
            }
        }
        public int ActionIdPrevious
        {
            get
            {
                return this.m_ActionIdPrevious;
            }
        }

        public double Time
        {
            get
            {
                return this.m_Time;
            }
        }
        /// <summary>
        /// Returns the row's own wrapper, so changes made through it are seen by X, Y and the other
        /// position getters of this row.
        /// </summary>
        public ActionDataWrapper DataWrapper
        {
            get
            {
                return this.m_DataWrapper;
            }
        }
 
        /// <summary>
        /// Only X and Y have setters in this class; Z, the orientation angles, velocity and
        /// acceleration have getters only.
        /// </summary>
        public double X
        {
            get
            {
                return this.m_DataWrapper.X;
            }
            set
            {
                this.m_DataWrapper.X = value;
            }
        }
        public double Y
        {
            get
            {
                return this.m_DataWrapper.Y;
            }

            set
            {
                this.m_DataWrapper.Y = value;
            }
        }
        public double Z
        {
            get
            {
                return this.m_DataWrapper.Z;
            }

        }
        public double Yaw
        {
            get
            {
                return this.m_DataWrapper.Yaw;
            }
        }
        public double Pitch
        {
            get
            {
                return this.m_DataWrapper.Pitch;
            }
        }
        public double Roll
        {
            get
            {
                return this.m_DataWrapper.Roll;
            }
        }

        /// <summary>
        /// A stored value passed to the constructor, not derived from neighbouring rows;
        /// Interpolate carries it over from current unchanged.
        /// </summary>
        public double Velocity
        {
            get
            {
                return this.m_DataWrapper.Velocity;
            }
        }

        public double Acceleration
        {
            get
            {
                return this.m_DataWrapper.Acceleration;
            }
        }

        public Identifier ActionType
        {
            get
            {
                return m_ActionType;
            }
        }
        public string ActionParameter
        {
            get
            {
                return m_ActionParameter;
            }
        }
        public Identifier AgentOwner
        {
            get
            {
                return this.m_AgentOwner;
            }
        }

        public Identifier Agent
        {
            get
            {
                return this.m_Agent;
            }
        }

        public IdentifierCollection Teams
        {
            get
            {
                return this.m_Teams;
            }
        }
        public IdentifierCollection Roles
        {
            get
            {
                return this.m_Roles;
            }
        }

        #region ActionDataSetRow
        /// <summary>
        /// Backing fields; every one of them is assigned only inside SetActionDataRow, which keeps
        /// all state setup in one place.
        /// </summary>
        int m_ActionId;
        int m_ActionIdNext;
        int m_ActionIdPrevious;

        double m_Time;
        ActionDataWrapper m_DataWrapper;
        Identifier m_ActionType;
        string m_ActionParameter;

        Identifier m_AgentOwner;
        Identifier m_Agent;

        IdentifierCollection m_Teams;
        IdentifierCollection m_Roles;
        #endregion

        /// <summary>
        /// Stores the identifier and collection arguments as given, with no copying and no null
        /// checks.
        /// </summary>
        public ActionDataSetRow(
            int actionId,
            int actionIdNext,
            int actionIdPrevious,
            double time,
            double x, double y, double z,
            double yaw, double pitch, double roll,
            double velocity, double acceleration,
            Identifier actionType,string actionParameter,
            Identifier agentOwner, Identifier agent,
            IdentifierCollection teams, IdentifierCollection roles)
        {
            SetActionDataRow(
                actionId,
                actionIdNext,
                actionIdPrevious,
                time,
                x, y, z,
                yaw, pitch, roll,
                velocity, acceleration,
                actionType,actionParameter,
                agentOwner, agent, teams, roles);
        }

        /// <summary>
        /// Ids default to 0 for rows that are not yet linked into an action table.
        /// </summary>
        public ActionDataSetRow(
            double time,
            double x, double y, double z,
            double yaw, double pitch, double roll,
            double velocity, double acceleration,
            Identifier actionType, string actionParameter,
            Identifier agentOwner, Identifier agent,
            IdentifierCollection teams, IdentifierCollection roles)
        {
            SetActionDataRow(
                0,
                0,
                0,
                time,
                x, y, z,
                yaw, pitch, roll,
                velocity, acceleration,
                actionType, actionParameter,
                agentOwner, agent, teams, roles);
        }

        /// <summary>
        /// Copies the position data and makes new Identifier and IdentifierCollection objects from
        /// the source's values.
        /// </summary>
        public ActionDataSetRow(ActionDataSetRow actionDataSetRow)
        {
            // Reads the source's fields and its wrapper directly, so a null source throws; the
            // parameter string is shared with the source, which is harmless since strings are
            // immutable.
            SetActionDataRow(
                actionDataSetRow.m_ActionId,
                actionDataSetRow.m_ActionIdNext,
                actionDataSetRow.m_ActionIdPrevious,
                actionDataSetRow.m_Time,
                actionDataSetRow.m_DataWrapper.X,
                actionDataSetRow.m_DataWrapper.Y,
                actionDataSetRow.m_DataWrapper.Z,
                actionDataSetRow.m_DataWrapper.Yaw,
                actionDataSetRow.m_DataWrapper.Pitch,
                actionDataSetRow.m_DataWrapper.Roll,
                actionDataSetRow.m_DataWrapper.Velocity,
                actionDataSetRow.m_DataWrapper.Acceleration,
                new Identifier(actionDataSetRow.m_ActionType), actionDataSetRow.m_ActionParameter,
                new Identifier(actionDataSetRow.m_AgentOwner), new Identifier(actionDataSetRow.m_Agent),
                new IdentifierCollection(actionDataSetRow.m_Teams), new IdentifierCollection(actionDataSetRow.m_Roles)
                );
        }

        /// <summary>
        /// Being private and reused by the static Interpolate, it lets that method overwrite every
        /// field of a fresh copy, including Time, which has no public setter.
        /// </summary>
        private void SetActionDataRow(
            int actionId,
            int actionIdNext,
            int actionIdPrevious, 
            double time,
            double x, double y, double z,
            double yaw, double pitch, double roll,
            double velocity, double acceleration,
            Identifier actionType, string actionParameter,
            Identifier agentOwner, Identifier agent,
            IdentifierCollection teams, IdentifierCollection roles)
        {
            this.m_ActionId = actionId;
            this.m_ActionIdNext = actionIdNext;
            this.m_ActionIdPrevious = actionIdPrevious;
            this.m_Time = time;

            // A new wrapper is made on each call, so a row never shares position state with the
            // row it was copied from, and Interpolate's second call replaces the wrapper the copy
            // constructor had made.
            this.m_DataWrapper = new ActionDataWrapper(x,y,z, yaw, pitch, roll, velocity, acceleration);
            
            this.m_ActionType = actionType;
            this.m_ActionParameter = actionParameter;
            
            this.m_AgentOwner = agentOwner;
            this.m_Agent = agent;
            
            this.m_Teams = teams;
            this.m_Roles = roles;
        }
        /// <summary>
        /// Estimates the position at globalTime by linear extrapolation from current toward
        /// previous (earlier time) or next (later time); other fields are copied from current.
        /// </summary>
        public static ActionDataSetRow
            Interpolate(
            ActionDataSetRow current, 
            ActionDataSetRow next, 
            ActionDataSetRow previous, 
            double globalTime)
        {
            // This copy only provides a new instance; every field it sets is overwritten by the
            // SetActionDataRow call at the end.
            ActionDataSetRow interpolate = new ActionDataSetRow(current);
            

            // Zero means globalTime equals current.Time, and the position stays unchanged.
            double difGlobalTimeAndCurrentTime = globalTime - current.m_Time;


            // These defaults stand when globalTime equals current.Time or when the chosen
            // neighbour has the same time as current.
            double newX = current.X;
            double newY = current.Y;
            double newZ = current.Z;

            if (difGlobalTimeAndCurrentTime != 0)
            {
                ActionDataSetRow other;
                // An earlier target time extrapolates along the segment to previous; e.g. current
                // X=10 at t=20, previous X=0 at t=10, globalTime 15: velocity (0-10)/(10-20)=1, so
                // X=1*(15-20)+10=5.
                if (difGlobalTimeAndCurrentTime < 0)
                {
                    
                    other = previous;
                }
                else
                {
                    other = next;
                }
                // Needs previous or next to be non-null, depending on the sign of the time
                // difference.
                double difOtherTimeAndCurrentTime = other.Time - current.Time;

                // Two actions at the same time give no rate, so the position of current is kept.
                if (difOtherTimeAndCurrentTime != 0)
                {
                    // Rates per unit of time along each axis, computed from the two known rows;
                    // the sign of the time difference cancels out, so the same formula serves both
                    // directions.
                    double velocityX, velocityY, velocityZ;
                    velocityX = (other.X - current.X) / difOtherTimeAndCurrentTime;
                    velocityY = (other.Y - current.Y) / difOtherTimeAndCurrentTime;
                    velocityZ = (other.Z - current.Z) / difOtherTimeAndCurrentTime;

                    // e.g. current X=0 at t=10, next X=10 at t=20: velocity 1, so globalTime 15
                    // gives X=5.
                    newX = velocityX * difGlobalTimeAndCurrentTime + current.X;
                    // Nothing clamps the result, so a globalTime past other.Time extrapolates
                    // beyond it: with current X=0 at t=10 and next X=10 at t=20, globalTime 30
                    // gives X=20.
                    newY = velocityY * difGlobalTimeAndCurrentTime + current.Y;
                    newZ = velocityZ * difGlobalTimeAndCurrentTime + current.Z;
                }
            }

            // The result carries globalTime as its time and reuses current's Identifier and
            // collection objects, while the copy made above gave it separate ones.
            interpolate.SetActionDataRow(
                current.ActionId,
                current.ActionIdNext,
                current.ActionIdPrevious,
                globalTime,
                newX, newY, newZ,
                current.Yaw, current.Pitch, current.Roll,
                current.Velocity, current.Acceleration,
                current.ActionType, current.ActionParameter,
                current.AgentOwner, current.Agent,
                current.Teams, current.Roles);

            return interpolate;
        }
        
        /// <summary>
        /// Writes previous before next, which is the reverse of the constructor's parameter order.
        /// </summary>
        public string ToString(string separator)
        {
            // Values are appended with default formatting, which for doubles follows the current
            // culture, so the decimal mark of Time can differ between machines.
            StringBuilder builder = new StringBuilder();
            builder.Append(m_ActionId);
            builder.Append(separator);
            builder.Append(m_ActionIdPrevious);
            builder.Append(separator);
            builder.Append(m_ActionIdNext);
            builder.Append(separator);
            builder.Append(m_Time);
            builder.Append(separator);
            // The wrapper and the identifiers format themselves with the same separator, so the
            // number of columns on the line depends on their own formats.
            builder.Append(m_DataWrapper.ToString(separator));
            builder.Append(separator);
            builder.Append(m_ActionType.ToString(separator));
            builder.Append(separator);
            builder.Append(m_ActionParameter);
            builder.Append(separator);
            builder.Append(m_AgentOwner.ToString(separator));
            builder.Append(separator);
            builder.Append(m_Agent.ToString(separator));
            builder.Append(separator);
            // Teams and Roles are appended through their parameterless ToString, without the
            // separator given to the other objects.
            builder.Append(m_Teams);
            builder.Append(separator);
            builder.Append(m_Roles);

            return builder.ToString();
        }
        /// <summary>
        /// Uses a single space as separator between all fields.
        /// </summary>
        public override string ToString()
        {
            return ToString(" ");
        }
    }
}
