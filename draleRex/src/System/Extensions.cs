/*
 * Splits an operand graph into waves. The first wave holds operands that are not removed and that
 * no other non-removed operand uses as an argument. Each following wave holds the arguments of the
 * wave before it, until a wave is empty. For example, A uses B and B uses C gives [A], [B], [C].
 * With isCheckLoops, an operand that already appeared in an earlier wave throws LoopException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elleVan;
using draleRex.Core.Operands;
using draleRex.Core.Rules;

namespace System
{
    public static class Extensions
    {
        public static OperandBase[][] CalculateWavefront(this IEnumerable<OperandBase> source, bool isCheckLoops = false)
        {
            var startWave = source.Where(p => !p.IsRemoved && !source.Where(p2 => p2 != null && !p2.IsRemoved).SelectMany(p2 => p2.Args).Where(p2=> p2 != null).Contains(p));
            var waves = new List<OperandBase[]>();
            var waveStart = new List<OperandBase>();
            waveStart.AddRange(startWave);
            waves.Add(waveStart.ToArray());
            OperandBase[] wave = null;
            while ((wave = GetWave(waves.Last())) != null && wave.Length != 0)
            {
                foreach (var o in wave)
                {
                    if (isCheckLoops)
                    {
                        if (waves.SelectMany(p => p).Contains(o))
                        {
                            throw new LoopException(o);
                        }
                    }
                }
                waves.Add(wave);
            }
            return waves.ToArray();
        }


        static OperandBase[] GetWave(OperandBase[] wave)
        {
            // Null operands and null arguments are skipped, so a wave never contains null.
            return wave.Where(p => p != null).SelectMany(p => p.Args).Where(p => p != null).ToArray();
        }

    }
}
