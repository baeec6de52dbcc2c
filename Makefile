DXCell.exe: src/*.cs src/*/*.cs stubs/*.cs
	mcs -t:winexe -out:$@ -r:System.Windows.Forms $^
test: DXCell.exe
	mcs -out:Tests.exe -r:$< -r:System.Windows.Forms tests/*.cs
	xvfb-run -a mono Tests.exe
run: DXCell.exe
	mono $<
