#!/usr/bin/env bash
# Gathers two fragments as the README starts the program and compares NAME.inc with the exact text.
d=$(mktemp -d)
printf 'sphere{0,1}' > "$d/tmp_cache_0"
printf 'box{0,1}\ncylinder{0,y,1}' > "$d/tmp_cache_1"
printf '#declare Scene = array[2]\n\n#declare Scene[0] = union{\nsphere{0,1}\n}\n\n#declare Scene[1] = union{\nbox{0,1}\ncylinder{0,y,1}\n}' > "$d/expected"
if MONO_IOMAP=all mono bin/Debug/net48/CacheGather.exe "$d" Scene 1 && cmp "$d/expected" "$d/Scene.inc"; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed"; exit 1
fi
