/*
 * Wraps parts of Unity's Event class as visual logic blocks: property getters, a setter, the
 * KeyboardEvent and GetTypeForControl calls, Use, and two constructors. Blocks that act on an
 * instance cast EventIn with as. On null they write an error message and fire "Error"; otherwise
 * they call the member, copy results and passed-through inputs to outputs, and then call
 * ActivateTrigger with no name. The constructor blocks instead wrap creation in try/catch and turn
 * any exception into the same Error path. The KeyboardEvent block takes no instance, registers no
 * Error trigger and also fires custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    /// <summary>
    /// Sets the numeric flag from numericIn and passes the same Event on through EventOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets numeric (Boolean) property of Event")]
    [VisualLogicBlock("numeric", "UnityEngine/Event", ParentName="Event Set")]
    public class EventnumericSet : LogicBlock
    {
        
        public Variable EventIn;
        
        public Variable numericIn;
        
        public Variable EventOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // Casting once into a local avoids repeating the as-cast. A null result covers both an
            // empty input and a value that is not an Event.
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // The Boolean cast is unchecked, so a value that cannot be cast throws here, and
                // then neither EventOut nor any trigger is set.
                eventInstance.numeric = ((Boolean)this.numericIn.Value);
                this.EventOut.Value = eventInstance;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Reports whether the event's key is a function key, writing a Boolean to functionkeyOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return functionKey (Boolean) property of Event")]
    [VisualLogicBlock("functionKey", "UnityEngine/Event", ParentName="Event Get")]
    public class EventfunctionKeyGet : LogicBlock
    {
        
        public Variable EventIn;
        
        public Variable functionkeyOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                this.functionkeyOut.Value = eventInstance.functionKey;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Copies isKey, which is true when the event is a keyboard event.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return isKey (Boolean) property of Event")]
    [VisualLogicBlock("isKey", "UnityEngine/Event", ParentName="Event Get")]
    public class EventisKeyGet : LogicBlock
    {
        
        public Variable EventIn;
        
        public Variable iskeyOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                this.iskeyOut.Value = eventInstance.isKey;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Copies isMouse, which is true when the event is a mouse event.
    /// </summary>
    [VisualLogicBlock("isMouse", "UnityEngine/Event", ParentName="Event Get")]
    [VisualLogicBlockDescriptionAttribute("Return isMouse (Boolean) property of Event")]
    public class EventisMouseGet : LogicBlock
    {
        
        public Variable EventIn;
        
        public Variable ismouseOut;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                this.ismouseOut.Value = eventInstance.isMouse;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Builds a keyboard Event from a key string. There is no instance input and no error path, so
    /// only "Exit" is registered and any exception from the call leaves In uncaught.
    /// </summary>
    [VisualLogicBlock("KeyboardEvent", "UnityEngine/Event", ParentName="Event Do")]
    [VisualLogicBlockDescriptionAttribute("Event.KeyboardEvent()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Event)\r\n")]
    public class EventKeyboardEventDo : LogicBlock
    {
        
        public Variable keyIn;
        
        /// <summary>
        /// Echoes keyIn so a graph can keep using the same key string after this block.
        /// </summary>
        public Variable keyOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // keyIn is cast to String without a check; a null value passes the cast as a null
            // string.
            this.result.Value = Event.KeyboardEvent(((String)(this.keyIn.Value)));
            this.keyOut.Value = this.keyIn.Value;
            this.ActivateTrigger();
            // The plain trigger fires first, then the custom triggers.
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Always returns true; in this file this is the only block that overrides it and calls
        /// ActivateCustomTriggers.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Calls GetTypeForControl on the given Event with controlIDIn, returns the resulting EventType
    /// in result and echoes the control id to controlIDOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Event.GetTypeForControl()\r\n\r\nInput parameters:\r\n - Event Instance (Event)\r\n - controlID (Int32)\r\n\r\nOutput parameters:\r\n - controlID (Int32)\r\n - result (EventType)\r\n")]
    [VisualLogicBlock("GetTypeForControl", "UnityEngine/Event", ParentName="Event Do")]
    public class EventGetTypeForControlDo : LogicBlock
    {
        
        public Variable EventIn;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public Variable controlIDIn;
        
        public Variable controlIDOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                // An uncastable controlIDIn throws before either output changes; otherwise result
                // is written first, then controlIDOut, and both are set before the trigger fires.
                this.result.Value = eventInstance.GetTypeForControl(((Int32)(this.controlIDIn.Value)));
                this.controlIDOut.Value = this.controlIDIn.Value;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Calls Use on the event and returns the same instance in result, so later blocks see the
    /// event after it has been used.
    /// </summary>
    [VisualLogicBlock("Use", "UnityEngine/Event", ParentName="Event Do")]
    [VisualLogicBlockDescriptionAttribute("Event.Use()\r\n\r\nInput parameters:\r\n - Event Instance (Event)\r\n\r\n")]
    public class EventUseDo : LogicBlock
    {
        
        public Variable EventIn;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            Event eventInstance = this.EventIn.Value as Event;
            if ((eventInstance == null))
            {
                this.errorMessage.Value = "Event Instance is NULL";
                this.ActivateTrigger("Error");
            }
            else
            {
                eventInstance.Use();
                this.result.Value = eventInstance;
                this.ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Creates a new Event. Any exception is caught and reported only as a fixed message, and its
    /// details are dropped.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Event", ParentName="Event Create")]
    [VisualLogicBlockDescriptionAttribute("Event Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Event)\r\n - errorMessage (String)\r\n")]
    public class EventConstructor : LogicBlock
    {
        
        public Variable result;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            try
            {
                this.result.Value = new Event();
                // ActivateTrigger sits inside the try, so any exception it lets out is also caught
                // and reported as a creation error, which then fires Error after the success
                // trigger.
                this.ActivateTrigger();
            }
            catch (Exception)
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
    
    /// <summary>
    /// Shares the "Instance" name and the parent with the parameterless constructor, but copies an
    /// existing Event given in otherIn.
    /// </summary>
    [VisualLogicBlock("Instance", "UnityEngine/Event", ParentName="Event Create")]
    [VisualLogicBlockDescriptionAttribute("Event Constructor\r\n\r\nInput parameters:\r\n - other (Event)\r\n\r\nOutput parameters:\r\n - other (Event)\r\n - result (Instance of Event)\r\n - errorMessage (String)\r\n")]
    public class EventConstructor1 : LogicBlock
    {
        
        public Variable otherIn;
        
        public Variable otherOut;
        
        public Variable result;
        
        [ParameterAttribute(VariableType.String, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            try
            {
                // The cast sits inside the try, so a value that is not an Event ends on the Error
                // path with the creation message. If construction fails, neither result nor
                // otherOut changes.
                this.result.Value = new Event(((Event)(this.otherIn.Value)));
                // The source event is echoed only once the copy exists.
                this.otherOut.Value = this.otherIn.Value;
                this.ActivateTrigger();
            }
            catch (Exception)
            {
                this.errorMessage.Value = "Object creation error!";
                this.ActivateTrigger("Error");
            }
        }
    }
}
