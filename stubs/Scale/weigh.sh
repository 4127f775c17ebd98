#!/bin/bash
# Stand-in for the scale sending a weight: writes one 18-character frame
# "ST,GS,+%07dkg\r\n" for WEIGHT to DIR/SCALE (the scale's end made by scale.sh).
# Usage: weigh.sh DIR WEIGHT
dir=${1:?usage: weigh.sh DIR WEIGHT}
weight=${2:?usage: weigh.sh DIR WEIGHT}
[ -e "$dir/SCALE" ] || { echo "weigh.sh: no $dir/SCALE; start scale.sh $dir first" >&2; exit 1; }
printf 'ST,GS,+%07dkg\r\n' "$weight" > "$dir/SCALE"
