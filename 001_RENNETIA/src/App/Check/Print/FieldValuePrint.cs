/*
 * Fills a DCSoft Writer input field's text from one dynamic record. SetValue reads the field's
 * "Name" attribute and compares it with names resolved from numeric ids by LookupString. The value
 * is then read off printData through a runtime-bound member call. One name is handled first on its
 * own: a static string test decides whether its raw value goes through a type resolved from a
 * metadata token. Every other name is looked up in FieldMemberIds, and the member's value is
 * formatted by a method bound by name on this instance.
 */
using System;
using System.Runtime.CompilerServices;
using DCSoft.Writer.Dom;
using Microsoft.CSharp.RuntimeBinder;


namespace App.Check.Print
{
    public class FieldValuePrint : DocPrint
    {
        /// <summary>
        /// Held untyped, so each member read is bound only when SetValue reaches it.
        /// </summary>
        private dynamic printData;

        /// <summary>
        /// DocumentForm hands over the one record it shows; every field is read from it.
        /// </summary>
        public FieldValuePrint(dynamic obj)
        {
            printData = obj;
        }

        /// <summary>
        /// 域名称编号与数据成员编号
        /// </summary>
        private static readonly int[,] FieldMemberIds =
        {
            { 124442, 124442 },
            { 21360, 21360 },
            { 22170, 22170 },
            { 124414, 124414 },
            { 22142, 22142 },
            { 124454, 124454 },
            { 21924, 21924 },
            { 124388, 124388 },
            { 21750, 21750 },
            { 124464, 124464 },
            { 22030, 22030 },
            { 21848, 21848 },
            { 124114, 124114 },
            { 124426, 124426 },
            { 22214, 22214 },
            { 124332, 124332 },
            { 124400, 124554 },
            { 124232, 124232 },
            { 124060, 124060 }
        };

        #region SetValue 设置域
        /// <summary>
        /// 设置域   
        /// </summary> 
        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
        {
            // A null field returns with its text left untouched.
            if (fieldElement == null)
            {
                return;
            }
            // The text is reset first, so a name that matches nothing keeps this default.
            fieldElement.Text = LookupString(30074);
            string value = fieldElement.Attributes.GetValue("Name");

            // This case is checked before the table and returns, so no table row is consulted for
            // this name.
            if (value == LookupString(33870))
            {
                object rawValue = GetDataMember(LookupString(33870));
                // The static method's result is used as a bool: false sends the raw value to the
                // converter, true keeps the default text.
                dynamic checkResult = InvokeStatic(typeof(string), LookupString(124476), rawValue);
                if (!checkResult)
                {
                    Type converterType = Type.GetTypeFromHandle(global::Metadata.MetadataTokens.GetTypeHandle(33554598));
                    fieldElement.Text = ToText(InvokeStatic(converterType, LookupString(124506), rawValue));
                }
                else
                {
                    fieldElement.Text = LookupString(30074);
                }
                return;
            }

            // Rows are scanned in order and the first match wins.
            for (int i = 0; i < FieldMemberIds.GetLength(0); i++)
            {
                if (value == LookupString(FieldMemberIds[i, 0]))
                {
                    // Column 0 is compared with the name and column 1 names the member to read.
                    // They differ only in the row pairing 124400 with 124554.
                    fieldElement.Text = FormatValue(GetDataMember(LookupString(FieldMemberIds[i, 1])));
                    return;
                }
            }
        }
        #endregion

        private static string LookupString(int id)
        {
            // The cast expects the table to return a string for every id used here.
            return (string)global::Resources3.StringTable.Resolve(id);
        }

        private object GetDataMember(string memberName)
        {
            // A new call site is built on each call, and the member is bound by name with this
            // class as the access context.
            CallSite<Func<CallSite, object, object>> site = CallSite<Func<CallSite, object, object>>.Create(
                Binder.GetMember(CSharpBinderFlags.None, memberName, typeof(FieldValuePrint),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            return site.Target(site, (object)printData);
        }

        private string FormatValue(object value)
        {
            // The value is passed with its runtime type, so the overload is chosen by what the
            // record actually holds.
            CallSite<Func<CallSite, FieldValuePrint, object, object>> site = CallSite<Func<CallSite, FieldValuePrint, object, object>>.Create(
                Binder.InvokeMember(CSharpBinderFlags.InvokeSimpleName, LookupString(123880), null, typeof(FieldValuePrint),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            return ToText(site.Target(site, this, value));
        }

        private static object InvokeStatic(Type type, string methodName, object argument)
        {
            // IsStaticType makes the binder call a static method on the given type rather than
            // treat the Type object as the receiver.
            CallSite<Func<CallSite, Type, object, object>> site = CallSite<Func<CallSite, Type, object, object>>.Create(
                Binder.InvokeMember(CSharpBinderFlags.None, methodName, null, typeof(FieldValuePrint),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType | CSharpArgumentInfoFlags.IsStaticType, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            return site.Target(site, type, argument);
        }

        private static string ToText(object value)
        {
            // A dynamic-to-string conversion lets null through, but a non-string value throws
            // RuntimeBinderException.
            dynamic result = value;
            return result;
        }
    }
}
