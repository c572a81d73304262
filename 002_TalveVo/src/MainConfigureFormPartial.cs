/*
 * Paints four buttons of the configure form by hand and keeps their text colour in step with
 * whether they are enabled. Each Paint handler creates a brush from the button's ForeColor and a
 * centred StringFormat, draws a localized label over the client area, then disposes both. The
 * UpdateColor handlers set that ForeColor to white when the button is enabled and to grey (180,
 * 180, 180) when it is disabled, so the next paint picks up the new colour. The device buttons do
 * the same work through dynamically bound members, whose call sites are cached by member name in
 * four static dictionaries shared by every form instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Call sites for reading a member, keyed by member name. Each is created on the first
        /// request for that name and reused afterwards, so its binding is built once per process
        /// instead of on every paint.
        /// </summary>
        private static readonly Dictionary<string, CallSite<Func<CallSite, object, object>>> getMemberSites = new Dictionary<string, CallSite<Func<CallSite, object, object>>>();
        private static readonly Dictionary<string, CallSite<Func<CallSite, object, string, object>>> setMemberSites = new Dictionary<string, CallSite<Func<CallSite, object, string, object>>>();
        private static readonly Dictionary<string, CallSite<Action<CallSite, object>>> invokeSites = new Dictionary<string, CallSite<Action<CallSite, object>>>();
        /// <summary>
        /// Call sites for a six-argument drawing call on a Graphics. All entries share one argument
        /// shape, so any name looked up here must accept text, font, brush, bounds and format in
        /// that order.
        /// </summary>
        private static readonly Dictionary<string, CallSite<Action<CallSite, Graphics, string, object, object, Rectangle, object>>> drawSites = new Dictionary<string, CallSite<Action<CallSite, Graphics, string, object, object, Rectangle, object>>>();

        /// <summary>
        /// Reads a member by name at run time, with this class as the access context. The cached
        /// site rebinds itself when a later target has a different runtime type.
        /// </summary>
        private static object GetMemberByName(object target, string name)
        {
            CallSite<Func<CallSite, object, object>> site;
            if (!getMemberSites.TryGetValue(name, out site))
            {
                site = CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(CSharpBinderFlags.None, name, typeof(MainConfigureForm), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
                getMemberSites[name] = site;
            }
            return site.Target(site, target);
        }

        /// <summary>
        /// Assigns a string to a member by name. The target binds by its runtime type, the value by
        /// its compile-time type string, and the result of the assignment is dropped.
        /// </summary>
        private static void SetMemberByName(object target, string name, string value)
        {
            CallSite<Func<CallSite, object, string, object>> site;
            if (!setMemberSites.TryGetValue(name, out site))
            {
                site = CallSite<Func<CallSite, object, string, object>>.Create(Binder.SetMember(CSharpBinderFlags.None, name, typeof(MainConfigureForm), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null) }));
                setMemberSites[name] = site;
            }
            site.Target(site, target, value);
        }

        /// <summary>
        /// Calls a parameterless method by name on the target and discards any return value.
        /// </summary>
        private static void InvokeByName(object target, string name)
        {
            CallSite<Action<CallSite, object>> site;
            if (!invokeSites.TryGetValue(name, out site))
            {
                site = CallSite<Action<CallSite, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.ResultDiscarded, name, null, typeof(MainConfigureForm), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
                invokeSites[name] = site;
            }
            site.Target(site, target);
        }

        private static void InvokeGraphicsByName(Graphics graphics, string name, string text, object font, object brush, Rectangle bounds, object format)
        {
            CallSite<Action<CallSite, Graphics, string, object, object, Rectangle, object>> site;
            if (!drawSites.TryGetValue(name, out site))
            {
                // Graphics, text and bounds bind by their declared types. Font, brush and format
                // are passed as object and bind by their runtime types, which decides the
                // overload.
                site = CallSite<Action<CallSite, Graphics, string, object, object, Rectangle, object>>.Create(Binder.InvokeMember(CSharpBinderFlags.ResultDiscarded, name, null, typeof(MainConfigureForm), new[]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                }));
                drawSites[name] = site;
            }
            site.Target(site, graphics, text, font, brush, bounds, format);
        }

        private void FirstDeviceButton_Paint(object sender, PaintEventArgs args)
        {
            // Held as object so that member access goes through the cached call sites instead of
            // static binding.
            object button = (Button)sender;
            // The colour is read by name and cast to dynamic, so the SolidBrush constructor
            // overload is chosen at run time from the value's actual type.
            object brush = new SolidBrush((dynamic)GetMemberByName(button, a.eg.뻵뻬()));
            object format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var text = a.eg.뼳뻷();
            // Index -1 means nothing is selected and the default label is kept; any exception
            // while looking up the device, such as an index past the end of aoLorrenexDevices, is
            // swallowed and the last assigned label stays.
            if (뽄뻾.SelectedIndex >= 0) { try { if (aoLorrenexDevices[뽄뻾.SelectedIndex].activeClients.Contains(a.eg.뻽뻷())) { text = a.eg.뼳뼠(); } else { text = a.eg.뼳뻷(); } } catch { } }
            // Assigned on every paint, before drawing; the action buttons assign the same value to
            // Text directly.
            SetMemberByName(button, a.eg.뻵뻴(), a.eg.뼾());
            text = Localization.GetLocalizedString(text);
            // Nothing is drawn when the localized label is null or empty; it is centred in the button.
            if (!string.IsNullOrEmpty(text)) InvokeGraphicsByName(args.Graphics, a.eg.뻵뼹(), text, GetMemberByName(button, a.eg.뽘뼑()), brush, ((Control)button).ClientRectangle, format);
            // A new brush and format are created on each paint, so both are released here through
            // a method invoked by name.
            InvokeByName(brush, a.eg.뻵뼮());
            InvokeByName(format, a.eg.뻵뼮());
        }
        private void FirstDeviceButton_UpdateColor(object sender, EventArgs args)
        {
            var button = (Button)sender;
            // Enabled gives white and disabled gives grey 180, 180, 180. The paint handlers build
            // their brush from ForeColor, so this sets the label colour of the next paint.
            button.ForeColor = button.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        private void FirstActionButton_Paint(object sender, PaintEventArgs args)
        {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Same value the device buttons assign by name, set before the label is drawn by hand.
            button.Text = a.eg.뼾();
            // Unlike the device buttons, the label here is fixed and is drawn without an
            // empty-string check.
            args.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }
        private void FirstActionButton_UpdateColor(object sender, EventArgs args)
        {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        /// <summary>
        /// Mirrors the first device button, but reads the selection from 뽄뻮 and tests activeClients
        /// for a different value.
        /// </summary>
        private void SecondDeviceButton_Paint(object sender, PaintEventArgs args)
        {
            object button = (Button)sender;
            object brush = new SolidBrush((dynamic)GetMemberByName(button, a.eg.뻵뻬()));
            object format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var text = a.eg.뼳뻷();
            // As with the first device button, a negative index keeps the default label, and a
            // failed lookup leaves the last assigned label.
            if (뽄뻮.SelectedIndex >= 0) { try { if (aoLorrenexDevices[뽄뻮.SelectedIndex].activeClients.Contains(a.eg.뻽뼯())) { text = a.eg.뼳뼠(); } else { text = a.eg.뼳뻷(); } } catch { } }
            SetMemberByName(button, a.eg.뻵뻴(), a.eg.뼾());
            text = Localization.GetLocalizedString(text);
            if (!string.IsNullOrEmpty(text)) InvokeGraphicsByName(args.Graphics, a.eg.뻵뼹(), text, GetMemberByName(button, a.eg.뽘뼑()), brush, ((Control)button).ClientRectangle, format);
            InvokeByName(brush, a.eg.뻵뼮());
            InvokeByName(format, a.eg.뻵뼮());
        }
        private void SecondDeviceButton_UpdateColor(object sender, EventArgs args)
        {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
        /// <summary>
        /// Same as the first action button's paint, including the fixed label and the value
        /// assigned to Text.
        /// </summary>
        private void SecondActionButton_Paint(object sender, PaintEventArgs args)
        {
            var button = (Button)sender;
            var brush = new SolidBrush(button.ForeColor);
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            button.Text = a.eg.뼾();
            args.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뻵뽎()), button.Font, brush, button.ClientRectangle, format);
            brush.Dispose();
            format.Dispose();
        }
        private void SecondActionButton_UpdateColor(object sender, EventArgs args)
        {
            var button = (Button)sender;
            button.ForeColor = button.Enabled ? Color.White : Color.FromArgb(180, 180, 180);
        }
    }
}
