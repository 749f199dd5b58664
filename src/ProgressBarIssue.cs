/*
 * Defines an event carrying a progress value with a text message; IssueProgressValue raises it
 * synchronously to the attached handlers and does nothing when none is attached.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// Value and Content are fixed when the arguments are created.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int value, string content)
        {
            this.Value = value;
            this.Content = content;
        }
        public string Content { get; private set; }
        public int Value { get; private set; }
    }

    public class ProgressBarIssue
    {
        public event EventHandler<ProgressEventArgs> progressBarValue;

        public void IssueProgressValue(int value, string content)
        {
            this.UpdateProgressValue(value, content);
        }

        protected virtual void UpdateProgressValue(int value, string content)
        {
            if (this.progressBarValue != null)
            {
                this.progressBarValue(this, new ProgressEventArgs(value, content));
            }
        }

    }

}
