/*
 * Tests the activation form through its private members. Each test gets a fresh form, built after
 * setting the variable the management searcher reads, and xUnit disposes it afterwards. Fields and
 * methods are reached by reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Activation.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form;

        public Form1Tests()
        {
            // The management searcher reads this as the ProcessorId of Win32_Processor, so it must
            // be set before the form is built.
            Environment.SetEnvironmentVariable("WIN32_PROCESSOR_PROCESSORID", "0123456789ABCDEF");
            form = new Form1();
            form.Show();
        }

        public void Dispose() => form.Dispose();

        private object Private(string name, params object[] args)
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var field = typeof(Form1).GetField(name, flags);
            // A field is looked up first, then a method, so a misspelt name throws on the null
            // method.
            return field != null ? field.GetValue(form) : typeof(Form1).GetMethod(name, flags).Invoke(form, args);
        }

        [Fact]
        public void StartShowsMachineKeyFromCpuIdAndMac()
        {
            var key = ((TextBox)Private("machineKeyTxtBox")).Text;

            // Four-character groups, with three-character separators at 4 and 11.
            Assert.Equal(18, key.Length);
            Assert.Equal(" - ", key.Substring(4, 3));
            Assert.Equal(" - ", key.Substring(11, 3));
            Assert.Equal("EF", key.Substring(0, 2));
            Assert.Equal("67", key.Substring(7, 2));
            Assert.Equal('A', key[14]);
            Assert.Equal('4', key[16]);
        }

        [Fact]
        public void ActivateRefusesEmptyWrongAndBlankKeys()
        {
            Assert.False((bool)Private("validateKey", ""));
            Assert.False((bool)Private("validateKey", "AAAA - AAAA - AAAA - AAAA"));
            Assert.False((bool)Private("validateKey", "AAAA - AA A - AAAA - AAAA"));
        }
    }
}
