/*
 * Animates a bank of thirty-two gauge needles, agg1 through agg32, on a timer. Each tick moves
 * every needle up by the same step and stops it at its own target, ValAgg1 through ValAgg32. The
 * handler counts ticks in TimerTime and turns timer1 off when the count reaches 30, so the
 * animation has a fixed number of steps whether or not every needle has arrived. The step comes
 * from the form's Interval member, and the targets are read from the ValAgg fields on every tick.
 * Each needle is updated inside its own try block, so one failing update does not stop the others.
 */
using DevExpress.XtraWaitForm;
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ValvoLio;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using ZenbeVia;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each call advances the needles by one step, and they move only while timer1 is enabled.
        /// Their visible speed therefore depends on the timer's tick rate and on the Interval
        /// member used below.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // The outer try catches anything thrown outside the per-needle blocks, such as while
            // counting ticks or computing the step, and ends the tick quietly.
            try
            {
                TimerTime++;
                // The count is compared with ==, so the stop happens on the tick that takes
                // TimerTime to exactly 30. If TimerTime already stood above 30 when the timer
                // started, this check never matches and the timer keeps running.
                if (TimerTime == 30)
                {
                    // Disabling the timer does not end this call: the rest of the method still
                    // runs, so the 30th tick moves the needles like the others. If TimerTime
                    // starts at 0, the needles move on exactly 30 ticks and cover at most 30 times
                    // the step.
                    timer1.Enabled = false;
                }
                // One step is shared by all needles: a fifth of Interval. If Interval is an
                // integer type, the division truncates before the result becomes a float. For
                // example, 12 / 5 gives 2, and any Interval from 0 to 4 gives 0, which leaves the
                // needles still apart from clamping.
                float v = Interval / 5;
                // Each needle has its own try, so a throw while reading or setting one gauge, or
                // reading its target, skips only that needle for this tick.
                try
                {
                    // Worked example: with a step of 2, agg1 at 0 and ValAgg1 at 7, successive
                    // ticks give 2, 4, 6, then 8, which the check below pulls back to 7. Later
                    // ticks add 2 again and are pulled back each time, so the needle rests at its
                    // target.
                    agg1.Value = agg1.Value + v;
                    // The test uses >=, so a needle that already sits at or above its target is
                    // set to the target on the first tick. The cap works only from above: a needle
                    // below its target just keeps climbing by the step.
                    if (agg1.Value >= ValAgg1)
                    {
                        agg1.Value = ValAgg1;
                    }
                }
                catch (Exception)
                {
                    // An exception here is swallowed, and the updates go on with the next needle.
                    ;
                }
                try
                {
                    // Same pattern for agg2 against ValAgg2. All thirty-two blocks differ only in
                    // which gauge and target field they use, so any change to the step or clamp
                    // rule has to be repeated in every block.
                    agg2.Value = agg2.Value + v;
                    if (agg2.Value >= ValAgg2)
                    {
                        agg2.Value = ValAgg2;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg3.Value = agg3.Value + v;
                    if (agg3.Value >= ValAgg3)
                    {
                        agg3.Value = ValAgg3;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg4.Value = agg4.Value + v;
                    if (agg4.Value >= ValAgg4)
                    {
                        agg4.Value = ValAgg4;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg5.Value = agg5.Value + v;
                    if (agg5.Value >= ValAgg5)
                    {
                        agg5.Value = ValAgg5;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg6.Value = agg6.Value + v;
                    if (agg6.Value >= ValAgg6)
                    {
                        agg6.Value = ValAgg6;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg7.Value = agg7.Value + v;
                    if (agg7.Value >= ValAgg7)
                    {
                        agg7.Value = ValAgg7;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg8.Value = agg8.Value + v;
                    if (agg8.Value >= ValAgg8)
                    {
                        agg8.Value = ValAgg8;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    // Every needle gets the same step no matter how far away its target is.
                    // Needles with lower targets therefore arrive earlier and stop, while the
                    // others keep climbing.
                    agg9.Value = agg9.Value + v;
                    if (agg9.Value >= ValAgg9)
                    {
                        agg9.Value = ValAgg9;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg10.Value = agg10.Value + v;
                    if (agg10.Value >= ValAgg10)
                    {
                        agg10.Value = ValAgg10;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg11.Value = agg11.Value + v;
                    if (agg11.Value >= ValAgg11)
                    {
                        agg11.Value = ValAgg11;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg12.Value = agg12.Value + v;
                    if (agg12.Value >= ValAgg12)
                    {
                        agg12.Value = ValAgg12;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg13.Value = agg13.Value + v;
                    if (agg13.Value >= ValAgg13)
                    {
                        agg13.Value = ValAgg13;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg14.Value = agg14.Value + v;
                    if (agg14.Value >= ValAgg14)
                    {
                        agg14.Value = ValAgg14;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg15.Value = agg15.Value + v;
                    if (agg15.Value >= ValAgg15)
                    {
                        agg15.Value = ValAgg15;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    // A needle whose target is more than 30 steps above its start never gets
                    // there. For example, with a target of 100 and a step of 2 from 0, it reaches
                    // only 60 before the timer stops at the 30th tick, assuming TimerTime started
                    // at 0.
                    agg16.Value = agg16.Value + v;
                    if (agg16.Value >= ValAgg16)
                    {
                        agg16.Value = ValAgg16;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg17.Value = agg17.Value + v;
                    if (agg17.Value >= ValAgg17)
                    {
                        agg17.Value = ValAgg17;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg18.Value = agg18.Value + v;
                    if (agg18.Value >= ValAgg18)
                    {
                        agg18.Value = ValAgg18;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg19.Value = agg19.Value + v;
                    if (agg19.Value >= ValAgg19)
                    {
                        agg19.Value = ValAgg19;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    // A negative step, which a negative Interval would give, moves the needle
                    // down. The >= check then fires only if the needle started at or above its
                    // target.
                    agg20.Value = agg20.Value + v;
                    if (agg20.Value >= ValAgg20)
                    {
                        agg20.Value = ValAgg20;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg21.Value = agg21.Value + v;
                    if (agg21.Value >= ValAgg21)
                    {
                        agg21.Value = ValAgg21;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg22.Value = agg22.Value + v;
                    if (agg22.Value >= ValAgg22)
                    {
                        agg22.Value = ValAgg22;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg23.Value = agg23.Value + v;
                    if (agg23.Value >= ValAgg23)
                    {
                        agg23.Value = ValAgg23;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    // The target is read after the add on each tick, so a target changed while the
                    // timer runs is picked up on the next tick.
                    agg24.Value = agg24.Value + v;
                    if (agg24.Value >= ValAgg24)
                    {
                        agg24.Value = ValAgg24;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg25.Value = agg25.Value + v;
                    if (agg25.Value >= ValAgg25)
                    {
                        agg25.Value = ValAgg25;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg26.Value = agg26.Value + v;
                    if (agg26.Value >= ValAgg26)
                    {
                        agg26.Value = ValAgg26;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg27.Value = agg27.Value + v;
                    if (agg27.Value >= ValAgg27)
                    {
                        agg27.Value = ValAgg27;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg28.Value = agg28.Value + v;
                    if (agg28.Value >= ValAgg28)
                    {
                        agg28.Value = ValAgg28;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg29.Value = agg29.Value + v;
                    if (agg29.Value >= ValAgg29)
                    {
                        agg29.Value = ValAgg29;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg30.Value = agg30.Value + v;
                    if (agg30.Value >= ValAgg30)
                    {
                        agg30.Value = ValAgg30;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    agg31.Value = agg31.Value + v;
                    if (agg31.Value >= ValAgg31)
                    {
                        agg31.Value = ValAgg31;
                    }
                }
                catch (Exception)
                {
                    ;
                }
                try
                {
                    // agg32 is the last needle. After its block the handler returns, and nothing
                    // here restarts timer1 or resets TimerTime.
                    agg32.Value = agg32.Value + v;
                    if (agg32.Value >= ValAgg32)
                    {
                        agg32.Value = ValAgg32;
                    }
                }
                catch (Exception)
                {
                    ;
                }
            }
            catch (Exception)
            {
                // Only failures outside the needle blocks reach this handler, for example in the
                // count or the step. If the throw comes before the needle blocks, no needle moves
                // on that tick. If it comes before the timer is turned off, the next tick tries
                // again.
                ;
            }
        }
    }
}
