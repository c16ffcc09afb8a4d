/*
 * Combines per-category states into the verdicts that `SignMatch` exposes. `AddState` folds new
 * results into a category with `Error` as a sticky worst case. `evaluateMultipleState` then
 * reduces several categories at once. The match properties have empty setters and are computed on
 * every read, so assigning to them changes nothing.
 */
using Org.Melrotor.MisaTo.API_verificacion.Common;


namespace Org.Melrotor.MisaTo.API_verificacion.XAdES
{
    public class XAdESMatch : SignMatch
    {
        public enum state { Unset, Ok, Error, Warning }
        public int externalFoundObjects;
        public int externalReferencedObjects;
        public bool hasOutReferences = true;

        public state signatureCoincidence;
        public state internalObjects;
        public state externalObjects;

        public state otherObjects;
        public state specialObjects;

        /// <summary>
        /// Any `Error` gives false. Otherwise any `Ok` or `Warning` gives true, and all `Unset`
        /// gives false. For example, (`Ok`, `Warning`, `Unset`) gives true while (`Ok`, `Error`)
        /// gives false.
        /// </summary>
        bool evaluateMultipleState(params state[] flags)
        {
            bool ok = false;
            bool error = false;
            bool warning = false;

            foreach (state stat in flags)
            {
                if (stat == state.Ok)
                    ok = true;
                else if (stat == state.Warning)
                    warning = true;
                else if (stat == state.Error)
                    error = true;
            }
            if (error)
                return false;
            if (ok)
                return true;
            if (warning)
                return true;
            return false;
        }

        public override bool matchAttributes
        {
            get
            { 
                // Only when out references exist do internal objects count toward the attribute
                // verdict.
                if(hasOutReferences)
                    return evaluateMultipleState(signatureCoincidence, internalObjects, otherObjects);
                return evaluateMultipleState(signatureCoincidence, otherObjects);
            }
            set
            {
            }
        }

        public override bool matchCounterSign
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public override bool matchData
        {
            get
            {
                if (hasOutReferences)
                {
                    // Even with acceptable states, data matches only if no referenced external
                    // object went unfound. For example, 2 found against 3 referenced gives false.
                    if (evaluateMultipleState(otherObjects, externalObjects, specialObjects))
                        return externalFoundObjects >= externalReferencedObjects;
                    return false;
                }
                if (evaluateMultipleState(otherObjects, internalObjects, externalObjects, specialObjects))
                    return externalFoundObjects >= externalReferencedObjects;
                return false;            
            }
            set
            {
            }
        }


        public  static void AddState(ref state oldState, bool p)
        {
            AddState(ref oldState, p ? state.Ok : state.Error);
        }
        /// <summary>
        /// Once `Error`, the state stays `Error`. `Warning` replaces `Unset`, `Ok` or `Warning`,
        /// while `Ok` only promotes `Unset`. For example, `Unset` then `Ok` then `Warning` then
        /// `Ok` ends as `Warning`.
        /// </summary>
        public static void AddState(ref state oldState, state p)
        {
            if (oldState != state.Error)
            {
                if (p == state.Error)
                    oldState = state.Error;
                else if (p == state.Warning)
                    oldState = state.Warning;
                else if (p == state.Ok && oldState == state.Unset)
                    oldState = state.Ok;
            }
        }
    }
}
