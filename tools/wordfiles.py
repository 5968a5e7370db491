#!/usr/bin/env python3
"""Makes the word files that Dictionary.Start loads, src/Resources/Dictionary/<name>.txt, from
Debian's word list (package wamerican). The build runs it when they are missing.

Only lines of lower-case letters a-z are taken. A word of 9 letters or more goes to the nine-...
file whose letters hold its first letter; a shorter word goes to the last short file, in sorted
order of the part of its name before the hyphen, that sorts at or before the word."""
import bisect, os, re, sys

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
words_file = "/usr/share/dict/american-english"
if not os.path.exists(words_file):
    sys.exit(words_file + " is missing: install Debian's package wamerican")

names = re.findall(r'Resources\.Load\("Dictionary/([^"]+)"\)', open(os.path.join(root, "src", "Dictionary.cs")).read())
nine = [n for n in names if n.startswith("nine-")]
short = sorted((n for n in names if not n.startswith("nine-")), key=lambda n: n.split("-")[0])
starts = [n.split("-")[0] for n in short]
files = {n: [] for n in names}
for word in open(words_file, encoding="utf-8", errors="replace").read().split("\n"):
    if not re.fullmatch("[a-z]+", word):
        continue
    if len(word) >= 9:
        files[next(n for n in nine if word[0] in n[5:])].append(word)
    elif (i := bisect.bisect_right(starts, word)) > 0:
        files[short[i - 1]].append(word)

out = os.path.join(root, "src", "Resources", "Dictionary")
os.makedirs(out, exist_ok=True)
for n in names:  # nine-uvwxyz, which the build looks for, comes last
    with open(os.path.join(out, n + ".txt"), "w") as f:
        f.write("".join(w + "\n" for w in files[n]))
