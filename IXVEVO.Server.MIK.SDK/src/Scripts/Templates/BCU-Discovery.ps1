# Discovery script of the BIOS configuration item "{1}" (a string.Format template of the MIK SDK;
# literal braces are doubled). It reads the BIOS setting {4} through the get method of the WMI
# class {3} in namespace {2} and prints it. A setting that is not enforced ({7}) prints the
# configured value "{5}". Access mode {8}; policy {9} version {10}.
$logFolder = {0}
New-Item -ItemType Directory -Force -Path $logFolder | Out-Null
$log = Join-Path $logFolder 'Discovery.log'
$request = @'
{6}
'@
if ('{7}' -ne 'True') {{
    Write-Output "{5}"
    exit 0
}}
try {{
    $result = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName 'get' -Arguments @{{ xmlDocument = $request }}
    $item = ([xml]$result.xmlResponse).SelectSingleNode("//*[@name='{4}']")
    $value = $item.GetAttribute('value')
    if (-not $value) {{ $value = $item.InnerText }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) policy {9} v{10} {4}: '$value'"
    Write-Output $value
}}
catch {{
    Add-Content -Path $log -Value "$(Get-Date -Format o) policy {9} v{10} {4}: $($_.Exception.Message)"
    Write-Output "Non-Compliant"
}}
