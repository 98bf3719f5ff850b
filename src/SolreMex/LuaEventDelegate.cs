using System;
using System.Collections.Generic;
using UnityEngine;

namespace SolreMex
{
    /// <summary>
    /// lua event function
    /// 与EventDelegate显著区别在于没有调用回传参数
    /// </summary>
    public class LuaEventDelegate
    {
        /// <summary>
        /// Lua callback action.
        /// </summary>
        private Action<object> mAction;

        /// <summary>
        /// The parameter that is passed to the lua callback.
        /// </summary>
        private object mParam;

        /// <summary>
        /// Event trigger.
        /// </summary>
        public EventDelegate evt { get; set; }

        /// <summary>
        /// Create event
        /// </summary>
        /// <param name="action">Lua callback action.</param>
        /// <param name="param">The parameter that is passed to the lua callback.</param>
        public LuaEventDelegate(Action<object> action, object param)
        {
            mAction = action;
            mParam = param;
            if(mAction != null)
            {
                // The NGUI delegate is built from the callback's target object and method name,
                // not the delegate itself, so mParam is never handed to it; with a null action evt
                // stays null.
                evt = new EventDelegate(mAction.Target, mAction.Method.Name);
            }
        }

        /// <summary>
        /// Same as the two-argument constructor, but the delegate is bound to the supplied event
        /// list.
        /// </summary>
        public LuaEventDelegate(List<EventDelegate> list, Action<object> action, object param)
        {
            mAction = action;
            mParam = param;
            if (mAction != null)
            {
                // This overload lets NGUI's EventDelegate constructor attach the new delegate to
                // the given list.
                evt = new EventDelegate(list, mAction.Target, mAction.Method.Name);
            }
        }

        /// <summary>
        /// Remove the event
        /// </summary>
        /// <param name="list"></param>
        /// <param name="action"></param>
        public static void Remove(List<EventDelegate> list, Action<object> action)
        {
            // A throwaway delegate is built only to resolve the method and target for
            // comparison; a null action throws here.
            EventDelegate target = new EventDelegate(action.Target, action.Method.Name);
            // Walking backwards keeps indices valid while RemoveAt shifts later entries down.
            for(int i = list.Count - 1; i >= 0; i--)
            {
                // Invalid entries are skipped, so their method is never compared.
                if(EventDelegate.IsValid(list[i]))
                {
                    // Matching is by method and target, so only entries of this action are removed.
                    if(list[i].method == target.method && list[i].target == target.target)
                    {
                        list.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Add a new event
        /// </summary>
        /// <param name="list"></param>
        /// <param name="action"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static LuaEventDelegate Add(List<EventDelegate> list, Action<object> action, object param)
        {
            // Add only wraps the list-binding constructor; the returned wrapper exposes evt for
            // later use.
            return new LuaEventDelegate(list, action, param);
        }
    }
}
