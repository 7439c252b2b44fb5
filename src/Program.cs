/*
 * Reads a commit message from the console, then starts cmd.exe to rename the branch to main, stage
 * all files, commit and push.
 */
using System;

namespace ZENDALIN
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("!! THIS PROGRAM WILL AUTOMATICALLY: !!\n** ADD ALL FILES TO BE TRACKED\n** SET THE ACTIVE BRANCH TO AND PUSH TO `main`\n\nPlease issue a comment: ");
            GetComment();
        }

        static void GetComment()
        {
            string comment = Console.ReadLine();

            // ReadLine returns null at end of input, so null and empty both use the default
            // message.
            if (string.IsNullOrEmpty(comment))
            {
                Console.WriteLine("No comment was given, pushing with comment \"Generic Commit\"");
                comment = "Generic Commit";
            }

            // Double quotes become single quotes so the message stays one quoted argument.
            string quotedComment = "\"" + comment.Replace("\"", "'") + "\"";

            // The single & lets both pushes and pause run even if the commit fails, and pause
            // keeps the window open.
            System.Diagnostics.Process.Start("cmd.exe", "/C git branch -M main && git add --all && git commit -m " + quotedComment + " & git push --set-upstream origin main && git push & pause");
        }

    }

}
