/*
 * Exposes single properties of UnityEngine.Event as visual logic blocks, each block either reading
 * or writing one property, grouped under the "Event Get" and "Event Set" parents. Every block
 * registers an "Exit" and an "Error" output trigger when its default data is initialized, and does
 * its work when its In entry trigger fires. In reads EventIn as an Event. A missing or non-Event
 * value writes "Event is NULL" into errorMessage and fires Error; otherwise a Get block copies the
 * property into its output variable, or a Set block casts its input onto the property and passes
 * the same Event on through EventOut, and then the no-argument ActivateTrigger fires. Because
 * Event is a class, a Set block changes the instance it was given, so every holder of that Event
 * sees the new value.
 */
using System;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Set block for modifiers; it assigns the whole EventModifiers value in one step rather than
    /// toggling single flags.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("modifiers", "UnityEngine/Event", ParentName = "Event Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets modifiers (EventModifiers) property of Event")]
    public class EventmodifiersSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		/// <summary>
		/// Holds the Event to change; any value that is not an Event reference is treated like null
		/// by the as-cast in In().
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		/// <summary>
		/// New modifiers value. Assigning it replaces every flag: writing Shift|Control over an
		/// Event that held Alt leaves Shift|Control with Alt cleared.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable modifiersIn;
		/// <summary>
		/// Receives the same Event instance after the write, not a copy, so downstream blocks and
		/// the source of EventIn share one object.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		/// <summary>
		/// Declared as a constant string parameter, yet In() overwrites its Value with "Event is
		/// NULL" on the failure path, so any configured text is replaced the first time the input
		/// is missing.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        /// <summary>
        /// Registers the two output triggers that In() can fire; the name "Error" here must match
        /// the string passed to ActivateTrigger on the failure path, or that path would fire an
        /// unregistered trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        /// <summary>
        /// Runs once per activation of the entry trigger, and exactly one of its two branches fires
        /// a trigger, so each run leaves by a single path.
        /// </summary>
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			// The as-cast yields null both for an empty input and for a value of another type, so
			// both cases reach the Error branch instead of throwing here.
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The cast runs only after the Event check has passed; if modifiersIn cannot be
				// cast, the exception leaves In() and neither trigger fires, so Error covers only
				// a missing Event.
				DataStore.modifiers = (EventModifiers) modifiersIn.Value;
				// The output is written before the trigger fires so that blocks reached through it
				// read the updated Event.
				EventOut.Value = DataStore;
				// No trigger name is passed here, unlike the failure branch, which names "Error"
				// explicitly.
				ActivateTrigger();
			}
			else
			{
				// The message is stored before Error fires so a block wired to that trigger can
				// read it.
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the float pressure; it only reads, so it has no EventOut and leaves the Event
    /// untouched.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return pressure (Single) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("pressure", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventpressureGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		/// <summary>
		/// Receives the pressure value; it keeps whatever it held before when In() takes the Error
		/// path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable pressureOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			// For example, an input holding a string gives null here and leads to "Event is NULL"
			// rather than an exception.
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Stored before the trigger fires so downstream blocks read this run's pressure.
				pressureOut.Value = DataStore.pressure;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for pressure, taking the new value from pressureIn.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets pressure (Single) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("pressure", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventpressureSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable pressureIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The explicit float cast must succeed for the stored object; an input holding
				// 0.5f sets pressure to 0.5, while an empty input throws here and skips both
				// triggers.
				DataStore.pressure = (float) pressureIn.Value;
				// Passes on the instance that was just changed.
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for clickCount, read as an int.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("clickCount", "UnityEngine/Event", ParentName = "Event Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return clickCount (Int32) property of Event")]
    public class EventclickCountGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable clickcountOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The int is copied into the output before the default trigger fires.
				clickcountOut.Value = DataStore.clickCount;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for clickCount; the Event check happens before the int cast.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets clickCount (Int32) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("clickCount", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventclickCountSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable clickCountIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// An input holding 2 sets clickCount to 2; a null input cannot become an int, so
				// the cast throws instead of defaulting to 0.
				DataStore.clickCount = (int) clickCountIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the char held in character.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("character", "UnityEngine/Event", ParentName = "Event Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return character (Char) property of Event")]
    public class EventcharacterGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable characterOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The char is stored as read, with no conversion to string or int.
				characterOut.Value = DataStore.character;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for character, cast from characterIn.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("character", "UnityEngine/Event", ParentName = "Event Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets character (Char) property of Event")]
    public class EventcharacterSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable characterIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The input must hold something the char cast accepts; a null input throws, since
				// char cannot be null.
				DataStore.character = (char) characterIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the commandName string.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return commandName (String) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("commandName", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcommandNameGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable commandnameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Whatever string the Event reports is passed on unchanged, including null.
				commandnameOut.Value = DataStore.commandName;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for commandName; unlike the value-type setters, its cast accepts null.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets commandName (String) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("commandName", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventcommandNameSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable commandNameIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// A reference cast, so a null input sets commandName to null instead of throwing;
				// a non-string input still throws here.
				DataStore.commandName = (string) commandNameIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for keyCode.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return keyCode (KeyCode) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("keyCode", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventkeyCodeGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable keycodeOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Stores the KeyCode enum value itself, so readers of keycodeOut receive a KeyCode
				// rather than a plain int.
				keycodeOut.Value = DataStore.keyCode;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for keyCode.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets keyCode (KeyCode) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("keyCode", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventkeyCodeSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable keyCodeIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The cast to KeyCode assigns the key without checking that the value names a
				// defined KeyCode member.
				DataStore.keyCode = (KeyCode) keyCodeIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the shift flag.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return shift (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("shift", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventshiftGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable shiftOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Copies the bool as read at this moment; later changes to the Event do not update
				// shiftOut.
				shiftOut.Value = DataStore.shift;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for shift.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("shift", "UnityEngine/Event", ParentName = "Event Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets shift (Boolean) property of Event")]
    public class EventshiftSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable shiftIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// A null shiftIn throws at this cast because bool has no null; true or false is
				// written as given.
				DataStore.shift = (bool) shiftIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the control flag.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("control", "UnityEngine/Event", ParentName = "Event Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return control (Boolean) property of Event")]
    public class EventcontrolGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable controlOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Stored before ActivateTrigger so the next block sees it.
				controlOut.Value = DataStore.control;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for control.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets control (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("control", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventcontrolSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable controlIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Written straight onto the shared Event, so the change is visible through EventIn
				// as well as EventOut.
				DataStore.control = (bool) controlIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the alt flag.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("alt", "UnityEngine/Event", ParentName = "Event Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return alt (Boolean) property of Event")]
    public class EventaltGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable altOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Reads alt only after the null check, so a missing Event never reaches this line.
				altOut.Value = DataStore.alt;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for alt.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets alt (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("alt", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventaltSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable altIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Same cast rule as the other bool setters: an empty input throws rather than
				// clearing the flag.
				DataStore.alt = (bool) altIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the command flag.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return command (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("command", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcommandGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable commandOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// The bool is copied into commandOut before the trigger fires.
				commandOut.Value = DataStore.command;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for command.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets command (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("command", "UnityEngine/Event", ParentName = "Event Set")]
    public class EventcommandSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable commandIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// After this write, EventOut and EventIn refer to the same changed Event.
				DataStore.command = (bool) commandIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for capsLock.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return capsLock (Boolean) property of Event")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("capsLock", "UnityEngine/Event", ParentName = "Event Get")]
    public class EventcapsLockGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable capslockOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Stored before firing so downstream blocks read the current state.
				capslockOut.Value = DataStore.capsLock;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Set block for capsLock.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("capsLock", "UnityEngine/Event", ParentName = "Event Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets capsLock (Boolean) property of Event")]
    public class EventcapsLockSet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable capsLockIn;
		public Obvobex.Elrivik.Runtime.Variable EventOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Takes capsLockIn as a bool; a value of any other type throws here and no trigger
				// fires.
				DataStore.capsLock = (bool) capsLockIn.Value;
				EventOut.Value = DataStore;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
	

    /// <summary>
    /// Get block for the numeric flag; it has no Set counterpart among these blocks.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("numeric", "UnityEngine/Event", ParentName = "Event Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return numeric (Boolean) property of Event")]
    public class EventnumericGet: Obvobex.Elrivik.Runtime.LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable EventIn;
		public Obvobex.Elrivik.Runtime.Variable numericOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Constant, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
			Event DataStore = EventIn.Value as Event;
			
			if( DataStore != null )
			{
				// Copies numeric into numericOut and then fires the default trigger, the same
				// order as every other Get block.
				numericOut.Value = DataStore.numeric;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
			}
        }	
    }
}
