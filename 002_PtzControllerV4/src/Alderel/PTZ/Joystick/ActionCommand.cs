/*
 * Pairs an action with the command it triggers, and keeps a list of such pairs that can be
 * searched by action. A lookup walks the list in order and returns the first pair whose action
 * matches, or null when none does.
 */
using System;
using System.Collections.Generic;
using Alderel.Share;

namespace Alderel.PTZ.Joystick
{
    public class ActionCommand
    {
        private Actions _action;

        public Actions Action
        {
            get { return _action; }
            set { _action = value; }
        }

        private Commands _command;

        public Commands Command
        {
            get { return _command; }
            set { _command = value; }
        }

        public ActionCommand()
        {

        }

        public ActionCommand(Actions action, Commands command)
        {
            Action = action;
            Command = command;
        }
    }

    public class CommandBindngs
    {
        private List<ActionCommand> _items;

        public List<ActionCommand> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public CommandBindngs()
        {
            _items = new List<ActionCommand>();
        }

        /// <summary>
        /// This is a linear scan, so if two pairs share an action the one added earlier wins. Items
        /// must not be null, or the loop throws.
        /// </summary>
        public ActionCommand Find(Actions action)
        {
            ActionCommand ac = null;
            foreach (ActionCommand item in Items)
            {
                if (item.Action == action)
                {
                    ac = item;
                    break;
                }
            }

            return ac;
        }
    }
}
